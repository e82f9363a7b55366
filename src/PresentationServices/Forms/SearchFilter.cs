/*
 * Holds four strings that describe one search filter: name, code, default value and contract. The
 * constructor sets all four at once, and each property can replace its value later. Nothing is
 * validated, so any string, null included, is stored as given.
 */
namespace TVAMS.PresentationServices.Forms
{
    public class SearchFilter
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Arguments are assigned in parameter order, so swapping name and code at a call site
        /// silently swaps the two properties.
        /// </summary>
        public SearchFilter(string name, string code, string defaultValue, string contract)
        {
            _name = name;
            _code = code;
            _defaultValue = defaultValue;
            _contract = contract;
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
        public string Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        private string _name;
        private string _code;
        private string _defaultValue;
        private string _contract;
    }
}
