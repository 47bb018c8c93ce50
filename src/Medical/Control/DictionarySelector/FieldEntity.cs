// The dictionary selector's column: a field of its table shown in the list, with its caption and width.
using System;

namespace Medical.Control.DictionarySelector
{
    [Serializable]
    public class FieldEntity
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }
}
