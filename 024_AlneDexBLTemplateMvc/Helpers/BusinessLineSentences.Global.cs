// Stand-in for the product's own code: the business line's global sentences that the Tendering screens read and no piece in
// src/Helpers holds (the lots' options cell's edit and view buttons), each by its code following the convention of the pieces that
// hold theirs ("BusinessLine.<area>.<class>.<property>"), with no default text. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static class Global
        {
            public static class Actions
            {
                public static BusinessLineSentence Edit
                {
                    get { return new BusinessLineSentence("BusinessLine.Global.Actions.Edit"); }
                }

                public static BusinessLineSentence View
                {
                    get { return new BusinessLineSentence("BusinessLine.Global.Actions.View"); }
                }
            }
        }
    }
}
