// How the dictionary selector matches the typed text: anywhere in a search field, or at its start.
namespace Medical.Control.DictionarySelector
{
    public enum SelectMatch
    {
        Anywhere,
        Start
    }
}
