/*
 * Customizes the award editing screen on top of its generated base controller. It fills in two
 * document context menus, one for the final report and one for the preliminary report, and sets a
 * per-row objection count on the preliminary reports repeater. It also retitles the classification
 * fieldset from flags on the model. Each override runs the base implementation first and then
 * changes the result or the menu and fieldset fields it uses, so the values set here replace the
 * generated ones. Every link is registered with GetServiceActionConfiguration under the key of the
 * action it invokes before it is added to its menu.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>  
    /// AwardEditController:  
    /// Class that extends AwardEditControllerGenerated and adds specific definitions   
    /// for the Web controller AwardEdit in the area Tendering  
    /// </summary>  
    public partial class AwardEditController :
        AwardEditControllerGenerated,
        IMVCViewFlatTreeController,
        IMVCViewPaginatedFlatTreeController,
        IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Initialize the FRCtxOptions element.
        /// </summary>
        public override void InitializeFRCtxOptionsElement()
        {
            // Call the base InitializeFRCtxOptionsElement.
            base.InitializeFRCtxOptionsElement();
            // The title and all four CSS classes are assigned after the base call, so they replace
            // any generated styling. Only this menu gets the pull-right class; the preliminary
            // report menu uses the plain ContextMenu4.
            _cmFRCtxOptions.ButtonTitle = BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle;
            _cmFRCtxOptions.CssClass = GetCssClass("ContextMenu4 pull-right");
            _cmFRCtxOptions.MenuButtonCssClass = GetCssClass("btn btn-sm ContextMenuButton_6");
            _cmFRCtxOptions.MenuButtonNoContentCssClass = GetCssClass("ContextMenuButtonNoContent_4");
            _cmFRCtxOptions.MenuContentCssClass = GetCssClass("CleanContextMenuItemsContainer_4");
            #region _cmFRCtxOptions ContextMenu Links

            #region Link llnkRemoveDoc
            //Remove Award Documents        
            var llnkRemoveDoc = new MVCViewLink(null)
            {
                Id = "removeDoc",
                Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsRemove,


                // Add an MVCViewElementCallActionTrigger to call the action RemoveFinalReportDocuments of AwardEdit  
                OnClick =
                {
                    new MVCViewElementCallActionTrigger
                    {
                        // Posts through Ajax to RemoveFinalReportDocuments and blocks the form
                        // while the request runs. The rows currently ticked in the
                        // grdFinalReportDocument grid are sent as a multi-selection under the name
                        // grdFinalReportDocumentSelection, and GetId supplies the grid's element
                        // id.
                        ActionName = "RemoveFinalReportDocuments"
                        ,ControllerName = "AwardEdit"
                        ,AreaName = "Tendering"
                        ,UseAjax = true
                        ,BlockForm = true
                        ,Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "grdFinalReportDocumentSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = GetId("grdFinalReportDocument"),
                                    MultiSelection = true
                                }
                            }
                        )
                    }
                }
            };

            // The key must name the same controller and action as the trigger above, so it has to
            // be changed together with ActionName or ControllerName.
            GetServiceActionConfiguration(new[] { "AwardEdit.RemoveFinalReportDocuments" }, llnkRemoveDoc);

            #endregion

            // Links appear in the order they are added here: remove first, then add company
            // document.
            _cmFRCtxOptions.Links.Add(llnkRemoveDoc);

            // Opens SelectCompanyDocs.Index in an 800 by 600 modal with a scrolling iframe. It
            // sends the current award's PPI as ProcessCodeBuyer and an empty DocsIds string.
            // Model.CurrentAward.Value is read without a HasValue check, so the award must be
            // loaded before this runs.
            MVCViewLink llnkSelectCompanyDocs = new MVCViewLink(null)
            {
                Id = "addCompanyDoc",
                Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc,
                OnClick =
                {
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        // AreaName and ControllerName in the callback URL are on the right side of
                        // the initializer, so they resolve to this controller's properties, not to
                        // the Documents and SelectCompanyDocs values set on the trigger. The
                        // dialog therefore reports back to OnFinalReportCompanyDocsAdded on this
                        // controller for the current model key.
                        AreaName = "Documents",
                        ControllerName = "SelectCompanyDocs",
                        ActionName = "Index",
                        ModalDialogId = "ButtonAddDocumentModal",
                        DialogWidth = 800,
                        DialogHeight = 600,
                        IframeScrollBar = true,
                        ShowTitle = true,
                        ModalClose = true,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "ProcessCodeBuyer",
                                Value = Model.CurrentAward.Value.PPI
                            },
                            new MVCViewArgument
                            {
                                Name = "DocsIds",
                                Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(""),
                            }
                        ),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "OnFinalReportCompanyDocsAdded")
                    }
                }
            };

            // Uses the key of the dialog's action, SelectCompanyDocs.Index, not the callback
            // action.
            GetServiceActionConfiguration(new[] { "SelectCompanyDocs.Index" }, llnkSelectCompanyDocs);

            // Added second, after the remove link.
            _cmFRCtxOptions.Links.Add(llnkSelectCompanyDocs);

            #endregion ContextMenu Links
        }

        /// <summary>
        /// Initializes the received objections count
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxPreliminaryReportsRepeater">The row index.</param>
        /// <returns>A configured received objections count element</returns>
        public override MVCViewSpan InitializeReceivedObjectionsCountElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The base call builds the span for this repeater row. The code below changes only its
            // text and then returns the same object.
            var spainElement = base.InitializeReceivedObjectionsCountElement(parent, item, rowIdxPreliminaryReportsRepeater);

            // When ReceivedObjections holds no value, the span keeps whatever text the base gave
            // it.
            if (Model.ReceivedObjections.HasValue)
            {
                var objections = Model.ReceivedObjections.Value;

                // Skips objections that are empty or have no DocumentRefID, and counts the rest
                // whose reference equals this row's UniqueIdentifier. For example, with three
                // objections where two point to this report and one has no reference, the count is
                // 2.
                var countObjections = objections.Count(o => o.HasValue && o.Value.DocumentRefID.HasValue && o.Value.DocumentRefID.Value == item.Value.UniqueIdentifier.Value);

                // Looks up the translated title by screen code as a generic sentence, passing the
                // message's default text, and then substitutes the count into the sentence with
                // string.Format.
                spainElement.Text = new StringValueWrapper(string.Format(TranslatorManager.GetSentenceValue(TenderingMessages.ReceivedObjectionsTitleMessage.ScreenCode, SentenceTypeDataContract.Generic, TenderingMessages.ReceivedObjectionsTitleMessage.DefaultValue.Value), countObjections));
            }

            // Returns the same span instance the base created.
            return spainElement;
        }

        /// <see cref="AwardEditControllerGenerated.InitializeClassification_Selection_FieldSetBreakLineSelectedLotElement" />
        public override void InitializeClassification_Selection_FieldSetBreakLineSelectedLotElement()
        {
            // Adds nothing to the base behaviour and is kept only as an override point.
            base.InitializeClassification_Selection_FieldSetBreakLineSelectedLotElement();
        }

        /// <see cref="AwardEditControllerGenerated.InitializeClassification_Selection_FieldSetElement" />
        public override void InitializeClassification_Selection_FieldSetElement()
        {
            // The base call runs first, so the titles set below override the ones it assigned.
            base.InitializeClassification_Selection_FieldSetElement();

            //ADD MAP <-> LOTES CUSTOM
            if (_fdsClassification_Selection_FieldSet != null && Model.CreatedFromComparativeAnalysis.HasValue && Model.CreatedFromComparativeAnalysis.Value.HasValue && Model.CreatedFromComparativeAnalysis.Value.Value)
            {
                // Reached only when the flag's node has a value, its nullable has a value and it
                // is true. Title and Legend get the same map text. The early return makes the
                // comparative analysis title win when both flags are true.
                _fdsClassification_Selection_FieldSet.Title = new StringValueWrapper(TenderingMessages.AwardMapFieldsetTitle.Value);
                _fdsClassification_Selection_FieldSet.Legend = new StringValueWrapper(TenderingMessages.AwardMapFieldsetTitle.Value);
                return;
            }

            // Reached only when the comparative analysis branch did not apply. If neither flag is
            // true, or the fieldset is null, the base title and legend stay unchanged.
            if (_fdsClassification_Selection_FieldSet != null && Model.HasEvaluations.HasValue && Model.HasEvaluations.Value.HasValue && Model.HasEvaluations.Value.Value)
            {
                _fdsClassification_Selection_FieldSet.Title = new StringValueWrapper(TenderingMessages.AwardEvaluationSheet.Value);
                _fdsClassification_Selection_FieldSet.Legend = new StringValueWrapper(TenderingMessages.AwardEvaluationSheet.Value);
            }
        }

        /// <summary>
        /// Builds the preliminary report attachments menu with two links: upload new documents, and
        /// pick existing company documents.
        /// </summary>
        public override void InitializePreliminaryReportAttachDocumentsElement()
        {
            // Call the base InitializePreliminaryReportAttachDocumentsElement.
            base.InitializePreliminaryReportAttachDocumentsElement();

            #region _cmAttachDocuments
            // Same title and classes as the final report menu, except that the container class has
            // no pull-right.
            _cmPreliminaryReportAttachDocuments.ButtonTitle =
                BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle;
            _cmPreliminaryReportAttachDocuments.CssClass = GetCssClass("ContextMenu4");
            _cmPreliminaryReportAttachDocuments.MenuButtonCssClass = GetCssClass("btn btn-sm ContextMenuButton_6");
            _cmPreliminaryReportAttachDocuments.MenuButtonNoContentCssClass = GetCssClass("ContextMenuButtonNoContent_4");
            _cmPreliminaryReportAttachDocuments.MenuContentCssClass = GetCssClass("CleanContextMenuItemsContainer_4");
            #region _cmAttachDocuments ContextMenu Links

            #region Link llnkUploadDocuments

            // The link is created without a click handler, and the popup trigger is added to
            // OnClick separately below.
            MVCViewLink llnkUploadDocuments = new MVCViewLink(null)
            {
                Id = "uploadPreliminaryReportDocs",
                CssClass = "DropdownAttachmentIcon",
                Text = BusinessLineSentences.TenderingMessages.UploadDocumentsActionLabel
            };
            // Opens a resizable 750 by 550 browser popup named Upload rather than a modal dialog.
            // It passes the model's SignatureType and saveToCompanyDocs set to true. The callback
            // is built from the literal Tendering and AwardEdit names and targets
            // OnPreliminarReportUploaded exactly as spelled, so the handler name must match it.
            llnkUploadDocuments.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents",
                ControllerName = "DocumentAlternateUpload",
                ActionName = "MultiInclude",
                PopupWindowName = "Upload",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "signatureType",
                        Value = Model.SignatureType
                    },
                    new MVCViewArgument
                    {
                        Name = "saveToCompanyDocs",
                        Value = new BooleanValueWrapper(true)
                    }
                ),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "AwardEdit", "OnPreliminarReportUploaded")
            });

            // Configured against DocumentAlternateUpload.MultiInclude, the action the popup opens.
            GetServiceActionConfiguration(new[] { "DocumentAlternateUpload.MultiInclude" }, llnkUploadDocuments);

            // Upload comes first in this menu.
            _cmPreliminaryReportAttachDocuments.Links.Add(llnkUploadDocuments);

            #endregion

            // Matches the final report's company document link except for the icon class and the
            // callback action. As a result, selections made from the two menus reach separate
            // handlers.
            MVCViewLink llnkSelectCompanyDocs = new MVCViewLink(null)
            {
                Id = "addCompanyDoc",
                CssClass = "DropdownCompanyDocIcon",
                Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc,
                OnClick =
                {
                    new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        // As in the final report link, the callback URL uses this controller's
                        // AreaName and ControllerName, so it resolves to
                        // OnPreliminaryReportCompanyDocsAdded here.
                        AreaName = "Documents",
                        ControllerName = "SelectCompanyDocs",
                        ActionName = "Index",
                        ModalDialogId = "ButtonAddDocumentModal",
                        DialogWidth = 800,
                        DialogHeight = 600,
                        IframeScrollBar = true,
                        ShowTitle = true,
                        ModalClose = true,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument
                            {
                                Name = "ProcessCodeBuyer",
                                Value = Model.CurrentAward.Value.PPI
                            },
                            new MVCViewArgument
                            {
                                Name = "DocsIds",
                                Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(""),
                            }
                        ),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "OnPreliminaryReportCompanyDocsAdded")
                    }
                }
            };

            // Configured against the dialog's action key, as in the final report menu.
            GetServiceActionConfiguration(new[] { "SelectCompanyDocs.Index" }, llnkSelectCompanyDocs);

            // Added last, below the upload link.
            _cmPreliminaryReportAttachDocuments.Links.Add(llnkSelectCompanyDocs);
            #endregion ContextMenu Links

            #endregion _cmAttachDocuments
        }
    }
}
