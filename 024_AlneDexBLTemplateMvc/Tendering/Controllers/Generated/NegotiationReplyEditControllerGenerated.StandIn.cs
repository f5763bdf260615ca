// Stand-in for the product's own generated code: the piece of the negotiation reply edit's generated controller that its other
// pieces call and none holds: the view's name, the tool bar's items (those its tool bar and controller name), the tool bar's
// selected item hook, which the controller overrides, the lower tool bar (built of the buttons whose initializers the pieces hold,
// as the upper one) and the elements' names under which the pieces register them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class NegotiationReplyEditControllerGenerated
    {
        public enum ToolBarEnum
        {
            DorviFenButton,
            UpdateButton,
            SubmitReply,
            EncryptSubmit,
            SignAll,
            Print
        }

        public override string ViewName
        {
            get { return "NegotiationReplyEdit"; }
        }

        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        // The tool bar under the form: the back link on its left, the reply's actions on its right, selected as the upper one.
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRow4TdCell1 };
                _tbToolBarPlaceHolder.DefaultSelected = ToolBarEnum.DorviFenButton;
                _tbToolBarPlaceHolder.Selected = () => { return GetToolBarSelectedItem(); };
                _tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
                _tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderSignAllElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSignAll);
                InitializeToolBarPlaceHolderEncryptSubmitElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEncryptSubmit);
                InitializeToolBarPlaceHolderSubmitReplyElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSubmitReply);
                InitializeToolBarPlaceHolderUpdateButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdateButton);
                InitializeToolBarPlaceHolderSimulateEvaluationElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSimulateEvaluation);
                InitializeToolBarPlaceHolderPreviousStepButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
                InitializeToolBarPlaceHolderDorviFenButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
            }
        }

        // The elements as the pieces name them when they register them.
        protected MVCViewLabel StatusGen => _lblStatusGen;

        protected MVCViewTableCell TableStatusInformationRow0Cell2 => _tblTableStatusInformationTrRow0TdCell2;

        protected MVCViewLabel TableStatusInformationRow0Cell2Status => _tblTableStatusInformationTrRow0TdCell2LblStatus;

        protected MVCViewCountdown Countdown => _ctdCountdown;

        protected MVCViewForm MainForm => _frmMainForm;

        protected MVCViewTable MainFormMainTable => _frmMainFormTblMainTable;

        protected MVCViewTableRow MainFormMainTableRow1 => _frmMainFormTblMainTableTrRow1;

        protected MVCViewTableCell MainFormMainTableRow1Cell1 => _frmMainFormTblMainTableTrRow1TdCell1;
    }
}
