/*
 * Display name with the keywords used to match it.
 */
namespace DORRERIX.Entity
{
    public class AutoCompleteEntry
    {
        private string[] keywordStrings;
        private string displayString;

        public string[] KeywordStrings
        {
            get
            {
                // A params call with no keywords yields an empty array, not null, so this fallback
                // runs only when null is passed explicitly. The result is cached and does not
                // follow later DisplayName changes.
                if (keywordStrings == null)
                {
                    keywordStrings = new string[] {displayString};
                }
                return keywordStrings;
            }
        }

        public string DisplayName
        {
            get { return displayString; }
            set { displayString = value; }
        }

        public AutoCompleteEntry(string name, params string[] keywords)
        {
            this.displayString = name;
            this.keywordStrings = keywords;
        }

        public override string ToString()
        {
            return displayString;
        }
    }
}
