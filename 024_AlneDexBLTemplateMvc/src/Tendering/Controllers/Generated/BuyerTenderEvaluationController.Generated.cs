/*
 * Builds, on first use, two branches of the buyer work area's view element tree. One is a form
 * that holds a table, which in turn holds a widgets repeater. The other is a div whose visibility
 * depends on the model and which holds a message span, a line break and a Finish button. Each
 * initializer creates its element only while its backing field is null and then calls its
 * children's initializers. It adds each child from the field that child's initializer has just
 * filled and finally registers itself with AddViewElementInstance. Because the parent's field is
 * set before any child initializer runs, each child finds its parent in that field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.DataSheetManager.Contracts.MetaModels;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.CustomModelBinders;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.StateContext;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using WebExtensions = Fenlalio.CommonLibrary.MvcBase.Extensions.WebExtensions;

    #region Controllers

    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {

        #region Initializers
        /// <summary>
        /// Builds the table that sits inside the widgets form and holds the repeater. It links the
        /// table to the form through the form's field, so it expects the form initializer to have
        /// set that field first.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsElement()
        {

            // The null check makes repeated calls do nothing. Each controller instance therefore
            // builds the table once and registers it under its name only once.
            if (_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets == null)
            {

                // ParentElement is read from the form's field at this moment. If this method runs
                // before the form initializer, the field is still null and the table gets no
                // parent.
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets = new MVCViewTable()
                    {
                        Controller = this,
                        Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm_tblCentralWorkSpaceTableWidgets",
                        CssClass = "DossierWidgetsColumn",
                        ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm
                    };

                // The collection must exist before the Add below, since the new element is not
                // given one here.
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // The repeater's initializer fills the field that the next line adds. Swapping
                // these two lines would add whatever the field held before, which is null on the
                // first pass.
                InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsCentralWorkSpaceWidgetsElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgetsRptCentralWorkSpaceWidgets);

                // Registration happens after the child has been attached, so the instance stored
                // under this name already carries its full subtree.
                AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgets", _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets);

            }

        }


        /// <summary>
        /// Builds the widgets form under the top right area div. Calling it starts the whole chain
        /// of form, then table, then repeater.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormElement()
        {

            if (_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm == null)
            {

                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm = new MVCViewForm()
                    {
                        Controller = this,
                        Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop_frmCentralWorkSpaceWidgetsForm",
                        ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop
                    };

                // The form's field was assigned just above, so the table initializer called below
                // can read it as its parent.
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // The table's initializer in turn builds the repeater. After this line returns,
                // the field added next holds the complete table.
                InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormCentralWorkSpaceTableWidgetsElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets);

                AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsForm", _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm);

            }

        }


        /// <summary>
        /// Builds the line break between the message and the Finish button. It has no children, so
        /// it only needs the div's field as its parent.
        /// </summary>
        public virtual void InitializeFinishAmendmentsDivBreaklineFinishAmendments1Element()
        {

            if (_divFinishAmendmentsDivBrkBreaklineFinishAmendments1 == null)
            {

                this._divFinishAmendmentsDivBrkBreaklineFinishAmendments1 = new MVCViewBreakline()
                    {
                        Controller = this,
                        Id = "divFinishAmendmentsDiv_brkBreaklineFinishAmendments1",
                        ParentElement = _divFinishAmendmentsDiv
                    };


                AddViewElementInstance("FinishAmendmentsDivBreaklineFinishAmendments1", _divFinishAmendmentsDivBrkBreaklineFinishAmendments1);

            }

        }


        public virtual void InitializeFinishAmendmentsMessage1Element()
        {

            if (_spnFinishAmendmentsMessage1 == null)
            {
                 // One wrapper instance is shared by HelpText, Title and Text, so all three show
                 // the same string.
                 var value1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You may finish the ability to make amendments");

                this._spnFinishAmendmentsMessage1 = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnFinishAmendmentsMessage1") 
                    {
                        Controller = this,
                        Id = "spnFinishAmendmentsMessage1",
                        CssClass = "Italic WorkspaceDetailGridNoResults HelpText",
                        ParentElement = _divFinishAmendmentsDiv,
                        HelpText = value1 ,
                        Title = value1 ,
                        Text = value1
                    };

                // When the text is a format wrapper, each of its values becomes an entry with an
                // empty key. A missing value becomes an empty string; for example, the values "A"
                // and none give [{key:"",text:"A"},{key:"",text:""}]. The list is then serialized
                // into the data-sentencevalues attribute.
                if (this._spnFinishAmendmentsMessage1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var parameters = new List<object>();
                    foreach (var item in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._spnFinishAmendmentsMessage1.Text).Values)
                    {
                        parameters.Add(new { key = string.Empty, text = item.HasValue ? item.Value : string.Empty});
                    }

                    this._spnFinishAmendmentsMessage1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }


                AddViewElementInstance("FinishAmendmentsMessage1", _spnFinishAmendmentsMessage1);

            }

        }


        /// <summary>
        /// Builds the Finish button inside the finish amendments div, with the same text handling
        /// as the message span. It also gets a click trigger that posts to FinishRequestValidation.
        /// </summary>
        public virtual void InitializeFinishRequestElement()
        {

            if (_btnFinishRequest == null)
            {
                 var value1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Finish");

                this._btnFinishRequest = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnFinishRequest") 
                    {
                        Controller = this,
                        Id = "btnFinishRequest",
                        CssClass = "buttonQuestionnaire",
                        Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Finish Request") ,
                        ParentElement = _divFinishAmendmentsDiv,
                        HelpText = value1 ,
                        Title = value1 ,
                        Text = value1
                    };

                // This is the same format-wrapper conversion as for the message span, so each
                // format value becomes one keyed entry in data-sentencevalues.
                if (this._btnFinishRequest.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var parameters = new List<object>();
                    foreach (var item in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)this._btnFinishRequest.Text).Values)
                    {
                        parameters.Add(new { key = string.Empty, text = item.HasValue ? item.Value : string.Empty});
                    }

                    this._btnFinishRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }


                /* onclick Triggers*/
this._btnFinishRequest.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "BuyerWorkArea",
                            ActionName = "FinishRequestValidation",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post
                        });

                this.GetServiceActionConfiguration(new[] { "BuyerWorkArea.FinishRequestValidation" }, this._btnFinishRequest);

                // The button is registered last, after its trigger and the configuration call
                // above have been applied.
                AddViewElementInstance("FinishRequest", _btnFinishRequest);

            }

        }


        /// <summary>
        /// Builds the container for the finish amendments controls under the top right area div. It
        /// assigns its own field before building the message, line break and button, which all read
        /// that field as their parent.
        /// </summary>
        public virtual void InitializeFinishAmendmentsDivElement()
        {

            if (_divFinishAmendmentsDiv == null)
            {

                this._divFinishAmendmentsDiv = new MVCViewDiv()
                    {
                        Controller = this,
                        Id = "divFinishAmendmentsDiv",
                        CssClass = "SecondPhaseArea",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(new Func<bool?>(() => { return (Model.IsFinishRequestAvailable.Value == true); })),
                        ParentElement = _divDossierMainInfoDetailBoxContainerTopRightAreaTop
                    };

                // The children collection is created before any child is added, because the Add
                // calls below need it.
                this._divFinishAmendmentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();



                // Each child is initialized and then added right away. The add order of message,
                // line break and button fixes their order in the collection.
                InitializeFinishAmendmentsMessage1Element();
                this._divFinishAmendmentsDiv.ChildElements.Add(_spnFinishAmendmentsMessage1);
                InitializeFinishAmendmentsDivBreaklineFinishAmendments1Element();
                this._divFinishAmendmentsDiv.ChildElements.Add(_divFinishAmendmentsDivBrkBreaklineFinishAmendments1);
                InitializeFinishRequestElement();
                this._divFinishAmendmentsDiv.ChildElements.Add(_btnFinishRequest);

                // The div is registered only after all three children are in place.
                AddViewElementInstance("FinishAmendmentsDiv", _divFinishAmendmentsDiv);

            }

        }


        #endregion

    }

    #endregion

}
