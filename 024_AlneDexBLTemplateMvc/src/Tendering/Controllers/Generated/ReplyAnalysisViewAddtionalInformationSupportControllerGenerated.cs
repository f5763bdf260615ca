/*
 * Builds a read-only view that shows a reply analysis model's additional-information text in a
 * modal, with a single Cancel button that closes it. InitializeElements builds the element tree
 * top-down: form, fieldset, a two-row table holding a label and a text span, then a button bar.
 * Each initializer creates its element only when the field is still null, so repeated calls reuse
 * the same tree until CleanElements resets it. Both actions follow the same sequence: a null-model
 * check, a credit check, before-action meta hooks, the action's internal method, after-action
 * hooks, and crediting on success.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base bound to ReplyAnalysisEditModel. The constants below supply the route area,
    /// the controller name and the view path used by every View call and by the Cancel button's
    /// trigger.
    /// </summary>
    public abstract class ReplyAnalysisViewAddtionalInformationSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ReplyAnalysisViewAddtionalInformationSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ReplyAnalysisEdit/ReplyAnalysisViewAddtionalInformationSupportView.aspx";

        /// <summary>
        /// The same "BusinessLine" literal is passed as the last argument of both CreditViewAction
        /// calls.
        /// </summary>
        public override string ReleaseName { get{ return "BusinessLine"; } }
        public override string AreaName { get{ return AREA_NAME; } }
        public override string ControllerName { get{ return CONTROLLER_NAME; } }
        public override string ViewName { get{ return VIEW_NAME; } }

        /// <summary>
        /// Used as the prefix of the credit keys. For ViewDoc, the key becomes
        /// "BusinessLine.Tendering.ReplyAnalysisViewAddtionalInformation.ReplyAnalysisViewAddtionalInformationSupport.ViewDoc".
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.ReplyAnalysisViewAddtionalInformation"; }
        }


        #region Element Definitions

        /// <summary>
        /// Element tree fields: form &gt; fieldset &gt; (table &gt; row1 &gt; cell1 &gt; label,
        /// row2 &gt; cell2 &gt; span) and fieldset &gt; div &gt; button. Each stays null until its
        /// initializer runs and is reset to null by CleanElements.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _fdsAddtionalInformationSection;
        protected MVCViewTable _fdsAddtionalInformationSectionTblTableNewDoc;
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow1;
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1;
        protected MVCViewLabel _lblAddtionalInformationGen;
        protected MVCViewTableRow _fdsAddtionalInformationSectionTblTableNewDocTrRow2;
        protected MVCViewTableCell _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2;
        protected MVCViewSpan _spntxtDescription;
        protected MVCViewDiv _fdsAddtionalInformationSectionDivButtons;
        protected MVCViewButton _btnCancelGen;

        #endregion

        #region Bound Properties

        /// <summary>
        /// Set from the id route argument at the start of ViewDoc, before any check, so it holds
        /// the id even when the action later fails.
        /// </summary>
        private long? _viewDocId;
        public long? ViewDocId
        {
            get { return _viewDocId; }
            set { _viewDocId = value; }
        }

        #endregion

        #region Element Initializers

        /// <summary>
        /// Filled on the first call and returned as the same list instance afterwards, so any
        /// change a caller makes to it persists for the life of this controller.
        /// </summary>
        private List<string> availableScreenCodes = null;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ReplyAnalysisEdit");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Root of the build. The form field is assigned before the fieldset initializer runs,
        /// because the fieldset reads _frmMainForm as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm =
                    new MVCViewForm()
                    {
                        Controller = this,
                        Id = "frmMainForm"
                    };

                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAddtionalInformationSectionElement();
                _frmMainForm.ChildElements.Add(_fdsAddtionalInformationSection);

                // Published in ViewData under the same key as its Id. Only the root is stored; the
                // rest of the tree is reached through ChildElements.
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Relies on _frmMainForm already existing; calling this method first would leave
        /// ParentElement null. The table is added before the button bar, which sets their order
        /// among the fieldset's children.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionElement()
        {
            if (_fdsAddtionalInformationSection == null)
            {
                _fdsAddtionalInformationSection =
                    new MVCViewFieldSet()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection",
                        ParentElement = _frmMainForm
                    };

                _fdsAddtionalInformationSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAddtionalInformationSectionTableNewDocElement();
                _fdsAddtionalInformationSection.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDoc);

                InitializeAddtionalInformationSectionButtonsElement();
                _fdsAddtionalInformationSection.ChildElements.Add(_fdsAddtionalInformationSectionDivButtons);

            }


        }

        /// <summary>
        /// Width "100%" makes the table span its container. Row 1 is added before row 2, so the
        /// label sits above the text.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocElement()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDoc == null)
            {
                _fdsAddtionalInformationSectionTblTableNewDoc =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc",
                        Width = new System.Web.UI.WebControls.Unit("100%"),
                        ParentElement = _fdsAddtionalInformationSection
                    };

                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAddtionalInformationSectionTableNewDocRow1Element();
                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow1);

                InitializeAddtionalInformationSectionTableNewDocRow2Element();
                _fdsAddtionalInformationSectionTblTableNewDoc.ChildElements.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow2);

            }


        }

        /// <summary>
        /// Rows keep their cells in a Cells collection rather than ChildElements. The row's field
        /// is assigned before the cell initializer reads it as a parent.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow1 == null)
            {
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1",
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDoc
                    };

                _fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1.Cells.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1);

            }


        }

        /// <summary>
        /// The "Label" CSS class styles the cell that holds the heading label.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow1Cell1Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 == null)
            {
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow1
                    };

                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAddtionalInformationGenElement();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1.ChildElements.Add(_lblAddtionalInformationGen);

            }


        }

        /// <summary>
        /// The label text, title and help text all share one wrapper holding the literal "Addtional
        /// Information". The resource-style key passed to the constructor identifies this label
        /// within the screen.
        /// </summary>
        public virtual void InitializeAddtionalInformationGenElement()
        {
            if (_lblAddtionalInformationGen == null)
            {

                StringValueWrapper _LabelTextAddtionalInformationGen = new StringValueWrapper("Addtional Information");
                _lblAddtionalInformationGen =
                    new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisViewAddtionalInformation.lblAddtionalInformationGen")
                    {
                        Controller = this,
                        Id = "lblAddtionalInformationGen",
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1,
                        HelpText = _LabelTextAddtionalInformationGen,
                        Title = _LabelTextAddtionalInformationGen,
                        Text = _LabelTextAddtionalInformationGen
                    };

                // When the text is a format wrapper, each format value becomes a {key, value} pair
                // with an empty key. An unset value becomes an empty string; for example, values
                // "A" and unset give [{key:"",value:"A"},{key:"",value:""}].
                if (_lblAddtionalInformationGen.Text is StringFormatValueWrapper)
                {
                    List<object> SentenceTranslationStringFormatAddtionalInformationGen = new List<object>();
                    StringFormatValueWrapper stringFormatAddtionalInformationGen = _lblAddtionalInformationGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in stringFormatAddtionalInformationGen.Values)
                    {
                        SentenceTranslationStringFormatAddtionalInformationGen.Add(new 
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty 
    
                        });
                    }

                    // The pair list is serialized as JSON into the data-sentencevalues attribute
                    // of the rendered element.
                    _lblAddtionalInformationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceTranslationStringFormatAddtionalInformationGen);
                }





            }


        }

        /// <summary>
        /// Second row, built the same way as row 1 but holding the text cell.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow2 == null)
            {
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2 =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2",
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDoc
                    };

                _fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2.Cells.Add(_fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2);

            }


        }

        /// <summary>
        /// The "Field" CSS class styles the cell that shows the value, as opposed to the label cell
        /// above it.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionTableNewDocRow2Cell2Element()
        {
            if (_fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 == null)
            {
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_tblTableNewDoc_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow2
                    };

                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializetxtDescriptionElement();
                _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2.ChildElements.Add(_spntxtDescription);

            }


        }

        /// <summary>
        /// Shows Model.AdditionalInformation as plain span text, not as an input, which fits the
        /// absence of any form-filling logic for this screen.
        /// </summary>
        public virtual void InitializetxtDescriptionElement()
        {
            if (_spntxtDescription == null)
            {
                _spntxtDescription =
                    new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "spntxtDescription",
                        ValueNode = () => { return Model.AdditionalInformation; },
                        Width = new System.Web.UI.WebControls.Unit("100%"),
                        ParentElement = _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2
                    };

                // An unset value yields null text instead of the empty wrapper.
                _spntxtDescription.Text = Model.AdditionalInformation.HasValue ? Model.AdditionalInformation : null;

                // Same sentence-values serialization as the label, applied to the model's text
                // when it is a format wrapper.
                if(_spntxtDescription.Text is StringFormatValueWrapper)
                {
                    List<object> SentenceTranslationStringFormatDescription = new List<object>();
                    StringFormatValueWrapper stringFormatDescription = _spntxtDescription.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in stringFormatDescription.Values)
                    {
                        SentenceTranslationStringFormatDescription.Add(new 
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty 
    
                        });
                    }

                    _spntxtDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceTranslationStringFormatDescription);
                }



                // Only an enabled, non-null node gets an identifier. The identifier is named after
                // the span's Id, which links the model node to this element.
                if (!object.ReferenceEquals(Model.AdditionalInformation, null) && Model.AdditionalInformation.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.AdditionalInformation);
                    identifier.Name = "spntxtDescription";
                    Model.AdditionalInformation.NodeId = identifier;
                }
            }


        }

        /// <summary>
        /// The "FenlalioButtonLine" class styles the button bar. It is attached under the fieldset
        /// after the table, so it renders below it.
        /// </summary>
        public virtual void InitializeAddtionalInformationSectionButtonsElement()
        {
            if (_fdsAddtionalInformationSectionDivButtons == null)
            {
                _fdsAddtionalInformationSectionDivButtons =
                    new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "fdsAddtionalInformationSection_divButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = _fdsAddtionalInformationSection
                    };

                _fdsAddtionalInformationSectionDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeCancelGenElement();
                _fdsAddtionalInformationSectionDivButtons.ChildElements.Add(_btnCancelGen);

            }


        }

        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {

                // "Cancel" serves as the text, title and help text, as with the label above.
                StringValueWrapper _LabelTextCancelGen = new StringValueWrapper("Cancel");
                _btnCancelGen =
                    new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisViewAddtionalInformation.btnCancelGen")
                    {
                        Controller = this,
                        Id = "btnCancelGen",
                        ParentElement = _fdsAddtionalInformationSectionDivButtons,
                        HelpText = _LabelTextCancelGen,
                        Title = _LabelTextCancelGen,
                        Text = _LabelTextCancelGen
                    };

                if (_btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> SentenceTranslationStringFormatCancelGen = new List<object>();
                    StringFormatValueWrapper stringFormatCancelGen = _btnCancelGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> val in stringFormatCancelGen.Values)
                    {
                        SentenceTranslationStringFormatCancelGen.Add(new 
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty 
    
                        });
                    }

                    _btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceTranslationStringFormatCancelGen);
                }



                // Clicking the button calls this controller's Cancel action by AJAX GET and blocks
                // the form while the request runs. The area and controller come from the same
                // constants as the routes above.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // Passed the same "ReplyAnalysisViewAddtionalInformationSupport.Cancel" key that
                // the Cancel action checks credits against, together with the button it applies
                // to.
                GetServiceActionConfiguration(new[]{ "ReplyAnalysisViewAddtionalInformationSupport.Cancel" },  _btnCancelGen);

            }


        }
        #endregion

        /// <summary>
        /// Base elements are built first, then this screen's tree. OnAfterInitializeElements runs
        /// only after the whole tree exists, so it can reach any element field.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();


            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls every element field so the next InitializeElements rebuilds the whole tree.
        /// Without this, the null guards keep returning the elements built earlier.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _fdsAddtionalInformationSection = null;
            _fdsAddtionalInformationSectionTblTableNewDoc = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow1 = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow1TdCell1 = null;
            _lblAddtionalInformationGen = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow2 = null;
            _fdsAddtionalInformationSectionTblTableNewDocTrRow2TdCell2 = null;
            _spntxtDescription = null;
            _fdsAddtionalInformationSectionDivButtons = null;
            _btnCancelGen = null;

        }

        /// <summary>
        /// Only unset flags are defaulted to false. A value already present, true or false, is left
        /// as it is.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.ShowTelematicRegisterInfo.HasValue)
            {
                Model.ShowTelematicRegisterInfo.Value = false;
            }
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }

        }


        #region Model Filling and Extensibility methods

        /// <summary>
        /// Replaces the current reply and all four node collections with new empty instances,
        /// whatever they held before. InitializeChildNodes is called on each new node so its child
        /// collection is ready for use.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentReply.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModel();
            Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedEvaluations.Value.InitializeChildNodes();
            Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedAttachments.Value.InitializeChildNodes();
            Model.Attachments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.Attachments.Value.InitializeChildNodes();
            Model.OpenEnvelopes.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode>();
            Model.OpenEnvelopes.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Empty hook. With no override, posted form data is not copied into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Controller Actions

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ViewDoc(long? id)
        {
            // Stored before the storage check so ProcessViewDocBoundArguments can read the id.
            _viewDocId = id;

            // Bound arguments are processed and the context URL is updated only when model storage
            // is enabled; otherwise both steps are skipped.
            if (this.ModelStorageEnabled)
            {
                ProcessViewDocBoundArguments();
                UpdateCurrentContextUrl();
          }

            // With no model, the action closes the modal instead of rendering.
            if (this.Model == null)
                return this.CloseModal();

            // Starts as EmptyResult, so an AJAX request that fails the credit or before-action
            // checks gets an empty response carrying only the added messages.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisViewAddtionalInformationSupport.ViewDoc"))
            {
                if (this.ExecuteBeforeActionMetaAction("ViewDoc"))
                {
                    result = ViewDocInternal();
                    this.ExecuteAfterActionMetaAction("ViewDoc");

                    // Credits are charged only after the internal action and the after-action
                    // hooks have run and the action reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisViewAddtionalInformationSupport.ViewDoc", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ViewDoc");
                    // Non-AJAX requests instead rebuild the elements and re-render the full view,
                    // so the added message is shown on the page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the element tree and view actions, then renders the view with the current model.
        /// </summary>
        protected virtual ActionResult ViewDocInternal()
        {
            InitializeElements();

            this.InitializeViewActions();


            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook run from ViewDoc only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessViewDocBoundArguments()
        { }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Same guard and sequence as ViewDoc, but keyed to "Cancel" and with no bound-argument
            // or URL step.
            if (this.Model == null)
                return this.CloseModal();

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ReplyAnalysisViewAddtionalInformationSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisViewAddtionalInformationSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Cancelling only closes the modal; the model is not changed.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }


        #endregion

        /// <summary>
        /// Marks this controller as a support controller, which the base class can query.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
