// Stand-in for the maker's framework: a code and its value (the values of a label's sentence, written as JSON into the page).
namespace Fenlalio.CommonLibrary.Common
{
    public class CodeValue<TCode, TValue>
    {
        public CodeValue()
        {
        }

        public CodeValue(TCode code, TValue value)
        {
            Code = code;
            Value = value;
        }

        public TCode Code { get; set; }

        public TValue Value { get; set; }
    }
}
