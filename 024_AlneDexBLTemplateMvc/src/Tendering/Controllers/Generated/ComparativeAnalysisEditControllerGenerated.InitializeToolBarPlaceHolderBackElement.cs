/*
 * Builds part of the edit page's view element tree on first request: the toolbar back link, a
 * hidden fourth table row holding two hidden fields, and an approval area div. It also supplies
 * captions for placeholders, which depend on the model's current perspective. Each Initialize
 * method creates its element only while its backing field is null, sets the parent to an
 * already-built field, builds children through their own Initialize methods, and registers the
 * result by name with AddViewElementInstance. InitializeElements runs the base setup, then the
 * main form, then the approval area, then the OnAfterInitializeElements hook.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated
        : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {

        #region Methods

        /// <summary>
        /// Creates the back link in the toolbar placeholder, attaches its click redirect and
        /// registers it under "ToolBarPlaceHolderBack". The link's parent is read from
        /// _tbToolBarPlaceHolder at this moment, so that field should already be built.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // The null guard makes repeated calls do nothing, so the link, its single click
            // trigger and its registration are each created only once.
            if (null == _tbToolBarPlaceHolderLnkBack)
            {
                //Nested elements
                this._tbToolBarPlaceHolderLnkBack = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisEdit.nullCancel")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tbToolBarPlaceHolder,
                    Text = new StringValueWrapper("Back"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; })
                };
                // The sentence values are only serialized when the link text is a format wrapper
                // whose placeholders carry values; other text wrappers leave the
                // data-sentencevalues attribute unset.
                if (this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    #region Sentence Values
                    // One entry is collected per format value, keeping the order of
                    // valueFormatter.Values so each position lines up with its placeholder.
                    var values = new List<object>();
                    var valueFormatter = (this._tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (var item in valueFormatter.Values)
                    {
                        // Each entry has an empty Name, and a missing value becomes an empty
                        // string. For example, values "3" and a missing item serialize as
                        // [{Name:"",Value:"3"},{Name:"",Value:""}].
                        values.Add(new
                        {
                            Name = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into text that can sit
                    // inside the HTML attribute.
                    this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                    #endregion Sentence Values
                }
                // The click first tries a redirect to the referer, which is
                // Model.PreviousContextUrl and is read through a delegate when the trigger runs.
                // The FallBackAction targets BuyerWorkArea/Index in this controller's area.
                this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = delegate() { return Model.PreviousContextUrl; },
                    FallBackAction = new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // The dossier identifier is copied from the model when the link is
                                // built, not when it is clicked, so later changes to
                                // Model.BuyerDossierUniqueIdentifier do not reach this argument.
                                Name = "docUniqueIdentifier",
                                Value = Model.BuyerDossierUniqueIdentifier
                            }
                        })
                    }
                });
                // The link is passed with the same "BuyerWorkArea.Index" key as the fallback
                // redirect's controller and action.
                this.GetServiceActionConfiguration(new string[] { "BuyerWorkArea.Index" }, _tbToolBarPlaceHolderLnkBack);
                AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
            }
        }

        /// <summary>
        /// Builds the fourth row of the main table. Its IsVisible delegate always returns false, so
        /// the row holds only hidden inputs that are posted with the form.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Element()
        {
            // The row is assigned to its field before its cell is built, because the cell's
            // initializer reads this field as its ParentElement.
            if (null == _frmMainFormTblMainTableTrRow4)
            {
                //Nested elements
                _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return false; }),
                    ParentElement = _frmMainFormTblMainTable
                };
                // The cell collection must exist before Add is called on it below.
                _frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
                // This call fills _frmMainFormTblMainTableTrRow4TdCell1, which the next line adds.
                // If the cell was already built earlier, the existing instance is added instead.
                InitializeMainFormMainTableRow4Cell1Element();
                _frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
                AddViewElementInstance("MainFormMainTableRow4", _frmMainFormTblMainTableTrRow4);
            }
        }

        /// <summary>
        /// Builds the single cell of row 4 and fills it with the analysis and other-criteria hidden
        /// fields, in that order. If this runs before the row exists, its ParentElement is captured
        /// as null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1Element()
        {
            // Like the row, the cell is stored in its field before its children are built, so each
            // hidden field can take this cell as its parent.
            if (null == _frmMainFormTblMainTableTrRow4TdCell1)
            {
                //Nested elements
                _frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow4
                };
                // The child collection is created empty here. The two hidden fields are appended
                // after their own initializers have run.
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAnalysisElement();
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_hdnAnalysis);
                InitializeOtherCriteriaElement();
                _frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_hdnOtherCriteria);
                AddViewElementInstance("MainFormMainTableRow4Cell1", _frmMainFormTblMainTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Creates the hidden input bound to Model.ShowAnalysisInformation and registers it as
        /// "Analysis".
        /// </summary>
        public virtual void InitializeAnalysisElement()
        {
            if (null == _hdnAnalysis)
            {
                // ValueNode reads the model property each time the delegate is invoked, while
                // Value stores the object the property held when this element was built.
                this._hdnAnalysis = new MVCViewHidden((string)null)
                {
                    Controller = this,
                    Id = "hdnAnalysis",
                    Name = "hdnAnalysis",
                    ValueNode = delegate() { return Model.ShowAnalysisInformation; },
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
                    Value = Model.ShowAnalysisInformation
                };
                // Object.ReferenceEquals checks for null without calling any overloaded ==
                // operator. A node identifier is attached only when the model node exists and is
                // enabled, and a null or disabled node keeps its current NodeId.
                if(!Object.ReferenceEquals(Model.ShowAnalysisInformation, null) && Model.ShowAnalysisInformation.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ShowAnalysisInformation);
                    // The identifier name is set to "hdnAnalysis", the same string as the input's
                    // Id and Name.
                    nodeIdentifier.Name = "hdnAnalysis";
                    // The identifier is written back onto the model node, so the model itself
                    // changes as a side effect of building the view.
                    Model.ShowAnalysisInformation.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("Analysis", _hdnAnalysis);
            }
        }

        /// <summary>
        /// Creates the hidden input for Model.ShowOtherCriteriaInformation the same way as the
        /// analysis field, registering it as "OtherCriteria".
        /// </summary>
        public virtual void InitializeOtherCriteriaElement()
        {
            if (null == _hdnOtherCriteria)
            {
                // As with the analysis field, Value is captured at build time while ValueNode
                // reads the property when invoked.
                this._hdnOtherCriteria = new MVCViewHidden((string)null)
                {
                    Controller = this,
                    Id = "hdnOtherCriteria",
                    Name = "hdnOtherCriteria",
                    ValueNode = delegate() { return Model.ShowOtherCriteriaInformation; },
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
                    Value = Model.ShowOtherCriteriaInformation
                };
                // Only a non-null, enabled model node receives a node identifier. A null or
                // disabled node is left without one.
                if (!Object.ReferenceEquals(Model.ShowOtherCriteriaInformation, null) && Model.ShowOtherCriteriaInformation.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ShowOtherCriteriaInformation);
                    // The identifier name is set to "hdnOtherCriteria", the same string as this
                    // input's Id and Name.
                    nodeIdentifier.Name = "hdnOtherCriteria";
                    Model.ShowOtherCriteriaInformation.NodeId = nodeIdentifier;
                }
                AddViewElementInstance("OtherCriteria", _hdnOtherCriteria);
            }
        }

        /// <summary>
        /// Creates the approval area div. It has no parent element or children here, and it is
        /// exposed through ViewData as well as the element registry.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            if (null == this._divApprovalArea)
            {
                this._divApprovalArea = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "divApprovalArea"
                };
                // Views can fetch the div from ViewData under the key "divApprovalArea",
                // separately from the name "ApprovalArea" used in the element registry.
                ViewData["divApprovalArea"] = _divApprovalArea;
                AddViewElementInstance("ApprovalArea", _divApprovalArea);
            }
        }

        #endregion Methods


        #region Initialize Methods

        /// <summary>
        /// Sets up the whole page element tree. Calling base first lets the base controller prepare
        /// its elements before this page's own elements are added.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The main form is built before the approval area. OnAfterInitializeElements runs
            // last, so any hook sees every element registered here.
            InitializeMainFormElement();
            InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }

        #endregion Initialize Methods


        #region Initialize Enumeration Methods

        /// <summary>
        /// Returns the caption for a placeholder key in the current perspective, and tags the
        /// element with a matching sentence code when one is given. For example, ViewAnalysis with
        /// "CancelButton" yields "Back" and the code ending ViewAnalysis_CancelButton, while
        /// CreateAnalysis with "EditButton" yields null and leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The value stays null for any perspective not listed below and for any key the
            // perspective's case does not handle.
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Comparative Analysis");
                        // The null-conditional call lets callers pass no element and still get the
                        // caption text.
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.CreateAnalysis_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Create Map");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.CreateAnalysis_SaveButton");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("Cancel");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.CreateAnalysis_CancelButton");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Comparative Analysis");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateAnalysis_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Save & Validate");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateAnalysis_SaveButton");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("Cancel");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateAnalysis_CancelButton");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateReplies:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Comparative Analysis");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateReplies_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Confirm Replies");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateReplies_SaveButton");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("Cancel");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.UpdateReplies_CancelButton");
                    }
                    break;
                // ViewAnalysis is the only perspective with an "EditButton" entry, and its cancel
                // caption is "Back" rather than "Cancel".
                case ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("Comparative Analysis");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.ViewAnalysis_Title");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("Save");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.ViewAnalysis_SaveButton");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("Back");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.ViewAnalysis_CancelButton");
                    }
                    else if (key == "EditButton")
                    {
                        value = new StringValueWrapper("Edit");
                        element?.SetSentenceCode("BusinessLine.Tendering.ComparativeAnalysisEdit.ViewAnalysis_EditButton");
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Returns help text for the same keys and perspectives as the caption method, but sets no
        /// sentence code. Each listed key maps to a wrapper around the empty string literal, and
        /// any other key or perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            // The cases mirror InitializePerspectivePlaceholderValue, so a key added there needs a
            // matching branch here, or its help text comes back null.
            switch (base.Model.CurrentPerspective)
            {
                case ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateReplies:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "EditButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            return value;
        }

        /// <summary>
        /// Returns tooltips using the same key and perspective table as the help text method. A
        /// listed key gets a wrapper of the empty string literal, and any other key or perspective
        /// returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case ComparativeAnalysisEditPerspectiveEnum.UpdateReplies:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                // EditButton gets a tooltip only in ViewAnalysis, the same perspective where the
                // caption method defines it.
                case ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis:
                    if (key == "Title")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "CancelButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    else if (key == "EditButton")
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
            }
            // A null return means the caller received no tooltip wrapper for this key and
            // perspective.
            return value;
        }

        #endregion Initialize Enumeration Methods
    }
}
