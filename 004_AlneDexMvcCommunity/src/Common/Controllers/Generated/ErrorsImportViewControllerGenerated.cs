using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Base controller that contains all presentation rules of ErrorsImportView
    /// Injected presentation rules for view
    /// </summary>
    public abstract class ErrorsImportViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.ErrorsImportViewModel>
    {
        #region Constants
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "ErrorsImportView";
        private const string VIEW_NAME = "ErrorsImportView";
        #endregion
        #region Fields
        private System.Nullable<AlneDex.Mvc.Community.Common.Models.ErrorsImportViewPerspectiveEnum> _currentPerspective;
        private System.Nullable<AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum> _currentInitAction;
        #region Elements Fields
        // Element Name: tblHeader
        /// <summary>
        /// Element tblHeader
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblHeader;
        // Element Name: tblHeader_trRow1
        /// <summary>
        /// Element tblHeader_trRow1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTrRow1;
        // Element Name: tblHeader_trRow1_tdCell1
        /// <summary>
        /// Element tblHeader_trRow1_tdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTrRow1TdCell1;
        // Element Name: lblDescription
        /// <summary>
        /// Element lblDescription
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescription;
        // Element Name: tblHeader_trRow2
        /// <summary>
        /// Element tblHeader_trRow2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblHeaderTrRow2;
        // Element Name: tblHeader_trRow2_tdCell2
        /// <summary>
        /// Element tblHeader_trRow2_tdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblHeaderTrRow2TdCell2;
        // Element Name: lblTryAgain
        /// <summary>
        /// Element lblTryAgain
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTryAgain;
        // Element Name: tblContent
        /// <summary>
        /// Element tblContent
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContent;
        // Element Name: tblContent_rptErrorsRepeater
        /// <summary>
        /// Element tblContent_rptErrorsRepeater
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblContentRptErrorsRepeater;
        // Element Name: divButtons
        /// <summary>
        /// Element divButtons
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtons;
        // Element Name: btnClose
        /// <summary>
        /// Element btnClose
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose;
        #endregion
        private string _indexparentmodelkey;
        #endregion
        /// <summary>
        /// Access to ReleaseName property
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        /// <summary>
        /// Access to AreaName property
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// Access to ControllerName property
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// Access to ViewName property
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Access to ScreenCode property
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Common.ErrorsImportView";
            }
        }
        #region Methods
        private System.Collections.Generic.List<System.String> availableScreenCodes;
        /// <summary>
        /// Method that gets the screen codes that must be available in the breadcrumb
        /// Injected presentation rules for view
        /// </summary>
        /// <returns>
        /// Returns a list of strings with the screen codes
        /// </returns>
        public override System.Collections.Generic.List<System.String> BreadCrumbAvailabledScreenCodes()
        {
            // Created lazily and then reused. The list starts empty, so no screen codes are added
            // to the breadcrumb here.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<System.String>();
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// This function is supplied to allow inheriting classes to disable the expression evaluation
        /// of the page and element access validations
        /// </summary>
        /// <returns>
        /// true: access expression evaluation is disabled, false: access expression evaluation will occur
        /// </returns>
        protected override bool DisableAccessValidation()
        {
            // Returning true turns off evaluation of the page and element access expressions for
            // this view.
            return true;
        }
        #region Element initialization methods
        /// <summary>
        /// Initializes element tblHeader
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeHeaderElement()
        {
            if (_tblHeader == null)
            {
                // The null check makes each initializer run once per controller instance. Elements
                // are built only after CleanElements resets the field.
                _tblHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblHeader", CssClass = "FormContainer MoreOptionsLabel Blue_1 MarginTop5 PaddingTop10 PaddingBottom10 " };
                _tblHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Child Element tblHeader_trRow1: tblHeader_trRow1
                InitializeHeaderRow1Element();
                // The child is created before it is added. Its ParentElement refers to _tblHeader,
                // which already exists at this point.
                _tblHeader.ChildElements.Add(_tblHeaderTrRow1);
                // Child Element tblHeader_trRow2: tblHeader_trRow2
                InitializeHeaderRow2Element();
                _tblHeader.ChildElements.Add(_tblHeaderTrRow2);
                // The view reads this element from ViewData under the "tblHeader" key. Renaming
                // the key breaks rendering.
                this.ViewData["tblHeader"] = _tblHeader;
            }
        }

        /// <summary>
        /// Initializes element tblHeader_trRow1
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeHeaderRow1Element()
        {
            if (_tblHeaderTrRow1 == null)
            {
                _tblHeaderTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblHeader_trRow1", ParentElement = _tblHeader };
                _tblHeaderTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Child Element tblHeader_trRow1_tdCell1: tblHeader_trRow1_tdCell1
                InitializeHeaderRow1Cell1Element();
                _tblHeaderTrRow1.Cells.Add(_tblHeaderTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes element tblHeader_trRow1_tdCell1
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeHeaderRow1Cell1Element()
        {
            if (_tblHeaderTrRow1TdCell1 == null)
            {
                _tblHeaderTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblHeader_trRow1_tdCell1", CssClass = "Label", ParentElement = _tblHeaderTrRow1 };
                _tblHeaderTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Child Element lblDescription
                InitializeDescriptionElement();
                _tblHeaderTrRow1TdCell1.ChildElements.Add(_lblDescription);
            }
        }

        /// <summary>
        /// Initializes element lblDescription
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeDescriptionElement()
        {
            if (_lblDescription == null)
            {
                _lblDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) { Controller = this, Id = "lblDescription", ParentElement = _tblHeaderTrRow1TdCell1 };
                _lblDescription.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // The label text has just been set to a plain string wrapper. The sentence-values
                // attribute is written only when the text is a format wrapper.
                if (_lblDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> tempList = new List<object>();
                    var wrapper = _lblDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        tempList.Add(new {
                            type = string.Empty,
                            data = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lblDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }

        /// <summary>
        /// Initializes element tblHeader_trRow2
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeHeaderRow2Element()
        {
            if (_tblHeaderTrRow2 == null)
            {
                _tblHeaderTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblHeader_trRow2", ParentElement = _tblHeader };
                _tblHeaderTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Child Element tblHeader_trRow2_tdCell2: tblHeader_trRow2_tdCell2
                InitializeHeaderRow2Cell2Element();
                _tblHeaderTrRow2.Cells.Add(_tblHeaderTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Initializes element tblHeader_trRow2_tdCell2
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeHeaderRow2Cell2Element()
        {
            if (_tblHeaderTrRow2TdCell2 == null)
            {
                _tblHeaderTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblHeader_trRow2_tdCell2", CssClass = "Label", ParentElement = _tblHeaderTrRow2 };
                _tblHeaderTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Child Element lblTryAgain
                InitializeTryAgainElement();
                _tblHeaderTrRow2TdCell2.ChildElements.Add(_lblTryAgain);
            }
        }

        /// <summary>
        /// Initializes element lblTryAgain
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeTryAgainElement()
        {
            if (_lblTryAgain == null)
            {
                _lblTryAgain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) { Controller = this, Id = "lblTryAgain", ParentElement = _tblHeaderTrRow2TdCell2 };
                _lblTryAgain.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                if (_lblTryAgain.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> tempList = new List<object>();
                    var wrapper = _lblTryAgain.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        tempList.Add(new {
                            type = string.Empty,
                            data = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _lblTryAgain.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
            }
        }

        /// <summary>
        /// Initializes element tblContent
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeContentElement()
        {
            if (_tblContent == null)
            {
                _tblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "tblContent", CssClass = "Form PaddingBottom10" };
                _tblContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Child Element tblContent_rptErrorsRepeater: tblContent_rptErrorsRepeater
                InitializeContentErrorsRepeaterElement();
                _tblContent.ChildElements.Add(_tblContentRptErrorsRepeater);
                // The repeater is added before the table is published to ViewData under
                // "tblContent".
                this.ViewData["tblContent"] = _tblContent;
            }
        }

        /// <summary>
        /// Initializes element tblContent_rptErrorsRepeater
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeContentErrorsRepeaterElement()
        {
            if (_tblContentRptErrorsRepeater == null)
            {
                // ValueNode is a lambda, so Model.Errors is read each time it is used rather than
                // captured now.
                _tblContentRptErrorsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null) { Controller = this, Id = "tblContent_rptErrorsRepeater", ValueNode = () => Model.Errors, ParentElement = _tblContent };
                // Called once per error with its zero-based index. Each row gets one repeater item
                // holding a table row followed by a line break.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode> elementCreator = (int rowIdxErrorsRepeater, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item) => {
                    // Repeater Element Instance for tblContent_rptErrorsRepeater
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_tblContentRptErrorsRepeater, rowIdxErrorsRepeater, null) { Controller = this };
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem item1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElementInstance, null);
                    item1.ParentElement = repeaterElementInstance;
                    repeaterElementInstance.Items.Add(item1);
                    // Repeater Element Instance Element tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow el4 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowElement(item1, item, rowIdxErrorsRepeater);
                    item1.Elements.Add(el4);
                    // Repeater Element Instance Element tblContent_rptErrorsRepeater_rpteErrorsList_break
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline el9 = InitializeContentErrorsRepeaterErrorsListbreakElement(item1, item, rowIdxErrorsRepeater);
                    item1.Elements.Add(el9);
                    return repeaterElementInstance;
                };
                // The creator receives Model.Errors as it stands at this point, so the model must
                // be filled before elements are initialized.
                _tblContentRptErrorsRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModel>(Model.Errors, elementCreator);
                // A node identifier is attached only when the Errors node exists and is enabled. A
                // disabled collection gets no NodeId.
                if (!object.ReferenceEquals(Model.Errors, null) && Model.Errors.IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Errors);
                    nodeIdentifier.Name = "tblContent_rptErrorsRepeater";
                    Model.Errors.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow Element
        /// </summary>
        /// <returns>MVCViewTableRow</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow el2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}", rowIdxErrorsRepeater), ParentElement = parent };
            el2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Child Element tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorKeyCell
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell el3 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorKeyCellElement(el2, item, rowIdxErrorsRepeater);
            el2.Cells.Add(el3);
            // Child Element tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorValueCell
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell el6 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellElement(el2, item, rowIdxErrorsRepeater);
            el2.Cells.Add(el6);
            return el2;
        }

        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorKeyCell Element
        /// </summary>
        /// <returns>MVCViewTableCell</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorKeyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell el3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorKeyCell", rowIdxErrorsRepeater), CssClass = "PaddingRight20px PaddingTop10 PaddingBottom10 TextAlignRight", Width = new System.Web.UI.WebControls.Unit("50%"), ParentElement = parent };
            el3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Child Element tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorKeyCell_spnErrorEnumDescription
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan el5 = InitializeErrorEnumDescriptionElement(el3, item, rowIdxErrorsRepeater);
            el3.ChildElements.Add(el5);
            return el3;
        }

        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorKeyCell_spnErrorEnumDescription Element
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeErrorEnumDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan el4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("spnErrorEnumDescription_{0}", rowIdxErrorsRepeater), CssClass = "Bold", ParentElement = parent };
            // No Text is assigned to this span before the check, so the block runs only if the
            // constructor sets a format wrapper.
            if (el4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> tempList = new List<object>();
                var wrapper = el4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                {
                    tempList.Add(new {
                        type = string.Empty,
                        data = value.HasValue ? value.Value : string.Empty
                    });
                }
                el4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
            }
            return el4;
        }

        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorValueCell Element
        /// </summary>
        /// <returns>MVCViewTableCell</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell el6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell", rowIdxErrorsRepeater), CssClass = "PaddingLeft25 PaddingTop10 PaddingBottom10", Width = new System.Web.UI.WebControls.Unit("50%"), ParentElement = parent };
            el6.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Child Element tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorValueCell_spnErrorValue
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan el8 = InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellErrorValueElement(el6, item, rowIdxErrorsRepeater);
            el6.ChildElements.Add(el8);
            return el6;
        }

        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_tdErrorValueCell_spnErrorValue Element
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeContentErrorsRepeaterErrorsListErrorsRepeaterRowErrorValueCellErrorValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan el7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) { Controller = this, Id = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell_spnErrorValue", rowIdxErrorsRepeater), ValueNode = () => item.Value.ErrorValue, ParentElement = parent };
            // When the item or its ErrorValue has no value, the span text is null and the span
            // renders empty.
            el7.Text = (item.HasValue && item.Value.ErrorValue.HasValue ? item.Value.ErrorValue : null);
            if (el7.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> tempList = new List<object>();
                var wrapper = el7.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                {
                    tempList.Add(new {
                        type = string.Empty,
                        data = value.HasValue ? value.Value : string.Empty
                    });
                }
                el7.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
            }
            // Mirrors the repeater check for each row. The node name repeats the span Id,
            // including the row index, so the model value maps back to this element.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ErrorValue, null) && item.Value.ErrorValue.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ErrorValue);
                nodeIdentifier.Name = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_trErrorsRepeaterRow_{0}_tdErrorValueCell_spnErrorValue", rowIdxErrorsRepeater);
                item.Value.ErrorValue.NodeId = nodeIdentifier;
            }
            return el7;
        }

        /// <summary>
        ///  Initializes the tblContent_rptErrorsRepeater_rpteErrorsList_break Element
        /// </summary>
        /// <returns>MVCViewBreakline</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeContentErrorsRepeaterErrorsListbreakElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode item, int rowIdxErrorsRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline el10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null) { Controller = this, Id = string.Format("tblContent_rptErrorsRepeater_rpteErrorsList_brkbreak_{0}", rowIdxErrorsRepeater), ParentElement = parent };
            return el10;
        }

        /// <summary>
        /// Initializes element divButtons
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeButtonsElement()
        {
            if (_divButtons == null)
            {
                _divButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "divButtons", CssClass = "FenlalioButtonLine ModalSeparator" };
                _divButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Child Element btnClose: Close
                InitializeCloseElement();
                _divButtons.ChildElements.Add(_btnClose);
                // Published under "divButtons" for the view.
                this.ViewData["divButtons"] = _divButtons;
            }
        }

        /// <summary>
        /// Initializes element btnClose
        /// </summary>
        /// <returns></returns>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {
                // The same wrapper instance serves as help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Close");
                // The string passed to the constructor is ScreenCode plus ".btnClose".
                _btnClose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Common.ErrorsImportView.btnClose") { Controller = this, Id = "btnClose", CssClass = "ModalDialogBlueButton", ParentElement = _divButtons, HelpText = stringWrapper, Title = stringWrapper, Text = stringWrapper };
                if (_btnClose.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> tempList = new List<object>();
                    var wrapper = _btnClose.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                    {
                        tempList.Add(new {
                            type = string.Empty,
                            data = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _btnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempList);
                }
                {
                    // Clicking sends an AJAX GET to the Close action of this controller and blocks
                    // the form while the request runs.
                    var action = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                    action.AreaName = AREA_NAME;
                    action.ControllerName = CONTROLLER_NAME;
                    action.ActionName = "Close";
                    action.UseAjax = true;
                    action.BlockForm = true;
                    action.Method = System.Web.Mvc.HttpVerbs.Get;
                    _btnClose.OnClick.Add(action);
                    // Applies the service action configuration for "ErrorsImportView.Close" to the
                    // button after its click trigger is in place.
                    GetServiceActionConfiguration(new [] {"ErrorsImportView.Close"}, _btnClose);
                }
            }
        }

        /// <summary>
        /// Initializes all elements of the controller
        /// </summary>
        /// <returns></returns>
        public override void InitializeElements()
        {
            // The base setup runs first. OnAfterInitializeElements runs last, so overrides see
            // every element already built and in ViewData.
            base.InitializeElements();
            InitializeHeaderElement();
            InitializeContentElement();
            InitializeButtonsElement();
            OnAfterInitializeElements();
        }
        #endregion

        #region UI Actions methods
        /// <summary>
        /// This method is called by the framework to evaluate the placeholder value for the specified key
        /// Override this method to provide a placeholder substitution for this view
        /// </summary>
        /// <returns>
        /// An IValueWrapper instance with the placeholder value that will be placed in the interpolated sentence
        /// Typically, this would be a StringValueWrapper if another translated sentence or only a label text is required
        /// For more complex placeholder rendering, you can use ViewElement renderings (e.g. an interpolated link as a placeholder).
        /// In those cases, the element has to be created and initialized beforehand
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value = null;
            // The switch has no cases, so every key yields null unless an override supplies a
            // value.
            switch (Model.CurrentPerspective)
            {
            }
            return value;
        }
        /// <summary>
        /// This method is called by the framework to evaluate the placeholder value for the specified key
        /// Override this method to provide a placeholder substitution for this view
        /// </summary>
        /// <returns>
        /// An IValueWrapper instance with the placeholder help text value that will be placed in the interpolated sentence
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value = null;
            // The switch has no cases, so null is returned unless an override supplies a value.
            switch (Model.CurrentPerspective)
            {
            }
            return value;
        }
        /// <summary>
        /// This method is called by the framework to evaluate the placeholder value for the specified key
        /// Override this method to provide a placeholder substitution for this view
        /// </summary>
        /// <returns>
        /// An IValueWrapper instance with the placeholder tool tip value that will be placed in the interpolated sentence
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value = null;
            // The switch has no cases, so null is returned unless an override supplies a value.
            switch (Model.CurrentPerspective)
            {
            }
            return value;
        }
        #endregion
        #region Clean Elements Method
        /// <summary>
        /// Removes all element references to allow their garbage collection
        /// </summary>
        /// <returns></returns>
        protected virtual void CleanElements()
        {
            // Resetting these fields lets the next InitializeElements call build new instances,
            // because every initializer only acts on null.
            _tblHeader = null;
            _tblHeaderTrRow1 = null;
            _tblHeaderTrRow1TdCell1 = null;
            _lblDescription = null;
            _tblHeaderTrRow2 = null;
            _tblHeaderTrRow2TdCell2 = null;
            _lblTryAgain = null;
            _tblContent = null;
            _tblContentRptErrorsRepeater = null;
            _divButtons = null;
            _btnClose = null;
        }
        #endregion
        #endregion

        #region View Actions: Index, Close

        #region Model Actions
        /// <summary>
        /// Sets default values to the Model.
        /// </summary>
        /// <returns></returns>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets non existing behaviors value wrappers and arrays.
        /// </summary>
        /// <returns></returns>
        protected override void InitializeModelAttributes()
        {
            // Replaces the error collection with a new, empty node and builds its child nodes, so
            // the repeater and FillModel always work on a non-null value. Whatever a previous
            // request left in Errors is discarded here, before the service is called.
            Model.Errors.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNode>();
            Model.Errors.Value.InitializeChildNodes();
        }

        /// <summary>
        ///  Method to create the Errors Import View model.
        /// </summary>
        /// <returns>The Errors Import View model instance</returns>
        protected override AlneDex.Mvc.Community.Common.Models.ErrorsImportViewModel CreateModel()
        {
            // The model takes the nullable init action and perspective fields. Nothing in this
            // class assigns them, so they are passed as they stand.
            return new AlneDex.Mvc.Community.Common.Models.ErrorsImportViewModel(_currentInitAction, _currentPerspective);
        }

        #endregion Model

        #region Index Action
        /// <summary>
        /// ErrorsImportView Index Action
        /// </summary>
        /// <returns>An Action Result with the Index View</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(System.String parentmodelkey)
        {
            // Must be stored before the model is built. FillInitModelRequestMessage reads this
            // field once IndexInternal calls InitModel.
            _indexparentmodelkey = parentmodelkey;
            // Model Instanciation
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective is cast from 0, meaning the enum's zero value. The Index
                // init action recorded here later selects GetIndexHyperLink and the request fields
                // in FillInitModelRequestMessage.
                Model = new AlneDex.Mvc.Community.Common.Models.ErrorsImportViewModel(AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Index, _currentPerspective.HasValue ? (AlneDex.Mvc.Community.Common.Models.ErrorsImportViewPerspectiveEnum)_currentPerspective : 0);
                AfterModelInstanciation();
                // The order matters. Attributes are created before bound arguments and defaults
                // are applied, because those steps may write into the Errors node created here.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // Runs last, after the model is complete, so the stored context URL reflects the
                // final perspective and init action.
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for AJAX requests that fail the credit check or the
            // before-action step. Only non-AJAX requests get the full view back.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // User Policy validation
            if (this.HasCreditsToPerformAction("ErrorsImportView.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are recorded only when the action reports success. A failed action
                    // is neither charged nor logged.
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by ".ErrorsImportView.Index",
                        // which gives "Community.Common.ErrorsImportView.ErrorsImportView.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ErrorsImportView.Index", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because IndexInternal was skipped. Without this
                        // the view would render with no elements in ViewData.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Implementation of Index Action
        /// </summary>
        /// <return>The ActionResult from the View Index</return>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // Model Initialization
            InitModel();
            // Redirect Request
            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // Initialize Elements
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// This method is called by Index method to allow processing of controller
        /// parameters that are bound to the ErrorsImportView's entry page.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Creates the hyper link for this view with the arguments passed to the index action and the reference to all the attributes of the model 
        /// This enables rendering of links to this view with all the necessary attributes to load the model 
        ///  Required By All Standard View - Returns the current view link with all attributes for loading the model in the index action
        ///  Required by controller factory - Returns the URL that will be invoked when this view is accessed 
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // append controller and action name
            System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append("Common/ErrorsImportView/Index");
            // add arguments that are part of the query string if needed
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        #endregion

        #region Close Action
        /// <summary>
        /// ErrorsImportView Close Action
        /// </summary>
        /// <returns>An Action Result with the Index View</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Close()
        {
            // Model Instanciation
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Same construction as Index, but the init action is recorded as Close.
                // GetHyperLink then returns the Close link, and no parentmodelkey is sent to the
                // service.
                Model = new AlneDex.Mvc.Community.Common.Models.ErrorsImportViewModel(AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Close, _currentPerspective.HasValue ? (AlneDex.Mvc.Community.Common.Models.ErrorsImportViewPerspectiveEnum)_currentPerspective : 0);
                AfterModelInstanciation();
                // Unlike Index, there is no bound-argument step and no context URL update between
                // attribute setup and defaults.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // User Policy validation
            if (this.HasCreditsToPerformAction("ErrorsImportView.Close"))
            {
                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    result = CloseInternal();
                    ExecuteAfterActionMetaAction("Close");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by ".ErrorsImportView.Close".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ErrorsImportView.Close", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Close");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Non-AJAX requests that fail the credit check still get a full view, with the
                    // message added above.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Implementation of Close Action
        /// </summary>
        /// <return>The ActionResult from the View Index</return>
        protected virtual System.Web.Mvc.ActionResult CloseInternal()
        {
            // Model Initialization
            InitModel();
            // Redirect Request
            if (IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // Initialize Elements
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Creates the hyper link for this view with the arguments passed to the index action and the reference to all the attributes of the model  for the action Close
        /// This enables rendering of links to this view with all the necessary attributes to load the model 
        ///  Required By All Standard Views - Returns the current view link with all attributes for loading the model in the index action
        ///  Required by the controller factory - Returns the URL that will be invoked when this view is accessed 
        /// </summary>
        protected virtual string GetCloseHyperLink()
        {
            // append controller and action name
            System.Text.StringBuilder urlBuilder = new System.Text.StringBuilder();
            urlBuilder.Append("Common/ErrorsImportView/Close");
            // add arguments that are part of the query string if needed
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }
        #endregion

        /// <summary>
        ///  Method to get the link to this ErrorsImportView instance
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnUrl = null;
            // Returns null when there is no model, or when the init action is neither Index nor
            // Close.
            if (Model != null)
            {
                if (Model.InitAction == AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Index)
                {
                    returnUrl = GetIndexHyperLink();
                }
                else if (Model.InitAction == AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Close)
                {
                    returnUrl = GetCloseHyperLink();
                }
            }
            return returnUrl;
        }
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // With a model, only the Default perspective has a page id, so any other
                // perspective returns null. Without a model, the same id is returned.
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Common.Models.ErrorsImportViewPerspectiveEnum.Default)
                {
                    pageId = "12001808";
                }
            }
            else
            {
                pageId = "12001808";
            }
            return pageId;
        }
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, a missing model gives no package id.
            if (Model != null && Model.CurrentPerspective == AlneDex.Mvc.Community.Common.Models.ErrorsImportViewPerspectiveEnum.Default)
            {
                packageId = "common.12001808";
            }
            return packageId;
        }
        #endregion Unbound Action

        #region Transaction Services Methods

        /// <summary>
        /// Gets the result of the InitErrorsImportViewModel transaction
        /// Base implementation that calls the InitErrorsImportViewModel service and fills the model
        /// </summary>
        /// <returns></returns>        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made. The model then
            // keeps only what InitializeModelAttributes and SetModelDefaultValues gave it, and
            // CurrentPageName is not set.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Common.InitErrorsImportViewModelResponseMessage resp = null;
                // The request is built and sent inside the using block, so the client is disposed
                // before the response is mapped into the model.
                using (AlneDex.Services.Community.Contracts.Common.CommonServiceClient client = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Common.InitErrorsImportViewModelRequestMessage req = new AlneDex.Services.Community.Contracts.Common.InitErrorsImportViewModelRequestMessage(this.CurrentUserContext);
                    // The request must be filled before the call. For the Index action this
                    // carries the parentmodelkey that Index stored in a field.
                    FillInitModelRequestMessage(req);
                    resp = client.InitErrorsImportViewModel(req);
                }
                FillModel(resp);
                // Set only after a service call. The page title comes from the screen label
                // sentence for ScreenCode, with "Validation Errors Report" as the text passed in.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Validation Errors Report"));
            }
        }

        /// <summary>
        /// Fills the model from the InitErrorsImportViewModel service response
        /// Base implementation fills all elements in the model that have input values that directly correspond to service response values
        /// </summary>
        /// <returns></returns>        
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Common.InitErrorsImportViewModelResponseMessage resp)
        {
                if (resp.Errors != null && resp.Errors.Count > 0)
                {
                        // Only a non-empty error list from the service replaces the model's
                        // collection. When the list is null or empty, the empty node built in
                        // InitializeModelAttributes stays in place, and the repeater renders no
                        // rows.
                        Model.Errors.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.Errors.Value, resp.Errors);
                        // The original value is set to the same instance as the current value.
                        // This marks the freshly loaded errors as unchanged.
                        Model.Errors.OriginalValue = Model.Errors.Value;
                }
                // A null ParentModelKey in the response leaves the model's key untouched, keeping
                // any value it already had.
                if (resp.ParentModelKey != null)
                {
                        Model.ParentModelKey.Value = resp.ParentModelKey;
                        Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
                }
            // Runs after both optional assignments, so overrides see the model in its final state
            // even when the service returned no errors.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Common.InitErrorsImportViewModelRequestMessage req)
        {
            // Only the Index action forwards parentmodelkey and its init action name. A Close
            // request goes to the service with neither value set.
            if (Model.InitAction == AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Index)
            {
                // _indexparentmodelkey is assigned only in Index. This is how the query argument
                // reaches the request, which is built later in InitModelInternal.
                req.parentmodelkey = _indexparentmodelkey;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Common.Models.ErrorsImportViewInitActionEnum.Index.ToString();
            }
        }
        #endregion
    }
}
