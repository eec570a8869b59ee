using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALLEREN
{
    /// <summary>
    /// The material catalogue as getAllMaterial reads it: every material in one list. An entry
    /// whose parent_id is null or empty is a top-level material; the others are its children.
    /// </summary>
    [DataContract]
    public class AllData
    {
        [DataMember]
        public List<MaterialData> items;
    }

    [DataContract]
    public class MaterialData
    {
        [DataMember]
        public String id;
        [DataMember]
        public String name;
        [DataMember]
        public String parent_id;
    }
}
