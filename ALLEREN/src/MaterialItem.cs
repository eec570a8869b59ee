using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ALLEREN
{
    /// <summary>
    /// One mesh's export entry. Every field starts as "" because the form compares them with ""
    /// and calls StartsWith on them. A colour is stored as "#R|G|B|A", anything else is a path.
    /// </summary>
    [DataContract]
    public class MaterialItem
    {
        [DataMember] public String name;
        [DataMember] public String materialKey = "";
        [DataMember] public String texturePath;
        [DataMember] public String inverseGlossy = "";
        [DataMember] public String diffusePath = "";
        [DataMember] public String AOPath = "";
        [DataMember] public String diffuseNumber = "";
        [DataMember] public String displacePath = "";
        [DataMember] public String normalPath = "";
        [DataMember] public String bumpNumber = "";
        [DataMember] public String metallicPath = "";
        [DataMember] public String metallicNumber = "";
        [DataMember] public String reflectionPath = "";
        [DataMember] public String reflectionNumber = "";
        [DataMember] public String glossyPath = "";
        [DataMember] public String glossyNumber = "";
        [DataMember] public String opacityPath = "";
        [DataMember] public String opacityNumber = "";
        [DataMember] public String transmission = "";
        [DataMember] public String IOR = "";
        [DataMember] public String diffuseColor = "";
        [DataMember] public String tiling = "";
        [DataMember] public String tiling2 = "";

        public MaterialItem(String name, String texturePath)
        {
            this.name = name;
            this.texturePath = texturePath;
        }

        /// <summary>
        /// The entry as one JSON object, which setJsonData joins into the items array.
        /// </summary>
        public String getStringJson()
        {
            MemoryStream memoryStream = new MemoryStream();
            new DataContractJsonSerializer(typeof(MaterialItem)).WriteObject(memoryStream, this);
            return Encoding.UTF8.GetString(memoryStream.ToArray());
        }
    }
}
