// The dictionary selector's search field: a field of its table that the typed text is matched on.
using System;

namespace Medical.Control.DictionarySelector
{
    [Serializable]
    public class SelectFieldEntity
    {
        public string FieldName { get; set; }
    }
}
