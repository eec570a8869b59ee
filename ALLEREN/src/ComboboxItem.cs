using System;

namespace ALLEREN
{
    /// <summary>
    /// One row of the form's list boxes. The lists show Text; Value holds the mesh name or the
    /// material id.
    /// </summary>
    public class ComboboxItem
    {
        public String Text { get; set; }
        public object Value { get; set; }

        public override String ToString()
        {
            return Text;
        }
    }
}
