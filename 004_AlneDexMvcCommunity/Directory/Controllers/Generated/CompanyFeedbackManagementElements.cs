// Stand-in for the product's own generated code: the element tree (Elements.<screen>.<element>...) through which the company
// feedback management's generated controller, in its piece
// CompanyFeedbackManagementControllerGenerated.InitializeTableRowMiddleCell1FormTitleRowCell1FilteringOver.cs (another generator
// version), gives the sentence codes of the elements it builds, which no file of the first commit holds. Each element answers the
// screen's code and its own name, as the other pieces write their sentence codes
// ("Community.Directory.CompanyFeedbackManagement.btnSearchButton"); only the elements that piece names.
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>An element's sentence code; a parent element also holds its children.</summary>
    public class ElementCode
    {
        /// <summary>
        /// Every sentence code starts with this prefix and a dot, followed by the element's own
        /// name, so the name "spnGridTitle" gives
        /// "Community.Directory.CompanyFeedbackManagement.spnGridTitle".
        /// </summary>
        private const string ScreenCode = "Community.Directory.CompanyFeedbackManagement";

        /// <summary>
        /// Fixed at construction from the name alone. The parents' names never enter it, so two
        /// elements with the same name under different parents give the same string.
        /// </summary>
        private readonly string code;

        public ElementCode(string name)
        {
            code = ScreenCode + "." + name;
        }

        /// <summary>
        /// Lets an element be passed wherever a sentence code string is expected. A null element
        /// converts to null instead of throwing.
        /// </summary>
        public static implicit operator string(ElementCode element)
        {
            return element == null ? null : element.code;
        }

        /// <summary>
        /// Returns the same code as the implicit conversion, so concatenation and formatting of an
        /// element also yield its sentence code.
        /// </summary>
        public override string ToString()
        {
            return code;
        }
    }

    /// <summary>
    /// The nested classes mirror the screen's layout. A code is reached by walking from
    /// CommunityDirectoryCompanyFeedbackManagement.TblMainTable down through the readonly fields,
    /// for example TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrTitleRow.Tdcell1.SpnGridTitle.
    /// </summary>
    public static class Elements
    {
        public static class CommunityDirectoryCompanyFeedbackManagement
        {
            /// <summary>
            /// This single instance is built when the static class is first used. Each element's
            /// field initializers create its children, so the whole tree exists from then on.
            /// </summary>
            public static readonly TblMainTableElement TblMainTable = new TblMainTableElement();
        }

        public class TblMainTableElement : ElementCode
        {
            public TblMainTableElement() : base("tblMainTable") { }
            public readonly TrRowMiddleElement TrRowMiddle = new TrRowMiddleElement();
        }

        public class TrRowMiddleElement : ElementCode
        {
            public TrRowMiddleElement() : base("trRowMiddle") { }
            public readonly Tdcell1Element Tdcell1 = new Tdcell1Element();
        }

        public class Tdcell1Element : ElementCode
        {
            public Tdcell1Element() : base("tdCell1") { }
            public readonly TblFormElement TblForm = new TblFormElement();
        }

        public class TblFormElement : ElementCode
        {
            public TblFormElement() : base("tblForm") { }
            public readonly TrTitleRowElement TrTitleRow = new TrTitleRowElement();
            public readonly TrSearchFriendlyTextElement TrSearchFriendlyText = new TrSearchFriendlyTextElement();
        }

        public class TrTitleRowElement : ElementCode
        {
            public TrTitleRowElement() : base("trTitleRow") { }
            /// <summary>
            /// The field has the same name as the cell under trRowMiddle but a different type,
            /// because this cell holds the grid title spans. Both cells still produce the code
            /// ending in ".tdCell1".
            /// </summary>
            public readonly TitleRowCellElement Tdcell1 = new TitleRowCellElement();
        }

        public class TitleRowCellElement : ElementCode
        {
            public TitleRowCellElement() : base("tdCell1") { }
            /// <summary>
            /// Leaf elements have no children, so they are plain ElementCode instances rather than
            /// their own classes.
            /// </summary>
            public readonly ElementCode SpnGridTitle = new ElementCode("spnGridTitle");
            public readonly ElementCode SpnGridTitleEnd = new ElementCode("spnGridTitleEnd");
        }

        public class TrSearchFriendlyTextElement : ElementCode
        {
            public TrSearchFriendlyTextElement() : base("trSearchFriendlyText") { }
            /// <summary>
            /// This is a third "tdCell1" in the tree, typed so that it can hold the friendly search
            /// table.
            /// </summary>
            public readonly SearchFriendlyTextCellElement Tdcell1 = new SearchFriendlyTextCellElement();
        }

        public class SearchFriendlyTextCellElement : ElementCode
        {
            public SearchFriendlyTextCellElement() : base("tdCell1") { }
            public readonly TblFriendlySearchTableElement TblFriendlySearchTable = new TblFriendlySearchTableElement();
        }

        public class TblFriendlySearchTableElement : ElementCode
        {
            public TblFriendlySearchTableElement() : base("tblFriendlySearchTable") { }
            public readonly TrRow1Element TrRow1 = new TrRow1Element();
        }

        public class TrRow1Element : ElementCode
        {
            public TrRow1Element() : base("trRow1") { }
            public readonly TdSearchFriendlyTextElement TdSearchFriendlyText = new TdSearchFriendlyTextElement();
            /// <summary>
            /// The buttons cell is a leaf, so only its own code is available through this field.
            /// </summary>
            public readonly ElementCode TdButtons = new ElementCode("tdButtons");
        }

        public class TdSearchFriendlyTextElement : ElementCode
        {
            public TdSearchFriendlyTextElement() : base("tdSearchFriendlyText") { }
            /// <summary>
            /// Deepest leaf of the friendly search branch:
            /// TblMainTable.TrRowMiddle.Tdcell1.TblForm.TrSearchFriendlyText.Tdcell1.TblFriendlySearchTable.TrRow1.TdSearchFriendlyText.SpnSearchResultText.
            /// </summary>
            public readonly ElementCode SpnSearchResultText = new ElementCode("spnSearchResultText");
        }
    }
}
