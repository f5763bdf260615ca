// Stand-in for the product's own code: a business-line sentence read as an object (its full code and its value), as the lots' options
// cell of the procedure edit reads the global actions' sentences (BusinessLineSentences.Global). Its default text is in no part: the
// value is empty, so a translator wrapper built on it falls back to the code. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class BusinessLineSentence
    {
        public BusinessLineSentence(string fullCode)
        {
            FullCode = fullCode;
        }

        // The sentence's code ("BusinessLine.<area>.<class>.<property>").
        public string FullCode { get; private set; }

        // The sentence's default text (none in any part).
        public IValueWrapper<string> Value
        {
            get { return new StringValueWrapper((string)null); }
        }
    }
}
