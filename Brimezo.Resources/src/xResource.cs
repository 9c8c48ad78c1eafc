/*
 * Pairs a key fixed at construction with a value and language name that callers may change later.
 */
namespace Brimezo.Resources
{
    internal class xResource
    {
        public string Key { get; private set; }

        public string Value { get; set; }

        public string LangName { get; set; }

        public xResource(string key)
        {
            Key = key;
            // Starts the value empty rather than null; LangName stays unset by both constructors.
            Value = string.Empty;
        }

        public xResource(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
