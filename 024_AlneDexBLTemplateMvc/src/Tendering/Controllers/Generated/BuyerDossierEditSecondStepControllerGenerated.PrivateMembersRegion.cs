/*
 * Builds the view elements for this buyer dossier edit step: a per-row preview link for the
 * document grid, and a button line holding remove, add, upload and sign buttons. Each button
 * initializer builds its element only once, guarded by a null check on its backing field. It takes
 * its enabled state from Model.DocumentsList.IsEnabled, attaches a click trigger, and registers
 * the element by name with AddViewElementInstance. The click trigger either posts to an action of
 * this controller or opens a popup or modal in the Documents area. The container initializer calls
 * the child initializers in a fixed order and adds each resulting field to its children, and the
 * children's ParentElement comes from the container field. Callback URLs built from Model.ModelKey
 * send results back to this controller's RefreshContracts, OnCompanyDocsAdded and
 * OnDocumentsUploaded actions.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Imports Region

    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web.Mvc;
    using System.Web;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels.Documents;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.CommonBusiness.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.MultiLanguage;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MetaModels.Constants;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Sessions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    #endregion
    /// <summary>
    /// Generated view controller partial class.
    /// </summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        #region Private Members Region

        #region Generated Controls

        /// <summary>
        /// DocumentPreview CommandControl generated instance.
        /// </summary>
        public virtual MVCViewLink InitializeDocumentPreviewP3GenElement(MVCViewElement columnDocumentPreviewColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same literal unless one of them is reassigned later.
            var defaultTextValue = new StringValueWrapper("Preview");

            // Unlike the buttons, this link is not stored in a field or registered by name; every
            // call builds a new instance and returns it. The row index in the Id keeps ids
            // distinct per row, e.g. row 3 gives "lnkDocumentPreviewP3Gen_3".
            var viewInstance = new MVCViewLink("BusinessLine.Tendering.BuyerDossierEditSecondStep.lnkDocumentPreviewP3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkDocumentPreviewP3Gen_{0}", rowIdxGridDocumentList),
                ParentElement = columnDocumentPreviewColumn,
                HelpText = defaultTextValue,
                Title = defaultTextValue,
                Text = defaultTextValue,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() =>
                {
                    // The delegate is evaluated when the value is read but always yields false, so
                    // the link does not ask for a new window itself; the popup comes from the
                    // OnClick trigger below.
                    return false;
                }
                )
            };

            // Only a format wrapper carries placeholder values. For one, each value becomes a
            // DictionaryName/DictionaryKey entry, and the list is serialized into the
            // data-sentencevalues HTML attribute.
            if (viewInstance.Text is StringFormatValueWrapper)
            {
                var codeLabelProperties = new List<Object>();
                var valueWrapsList = (viewInstance.Text as StringFormatValueWrapper);
                // A value without HasValue maps to an empty key rather than being skipped, so the
                // list keeps one entry per value in order; e.g. two values with the second unset
                // yield two entries, the second with an empty key.
                foreach (var value in (valueWrapsList.Values))
                {
                    codeLabelProperties.Add(new
                    {
                        DictionaryName = String.Empty,
                        DictionaryKey = value.HasValue ? value.Value : String.Empty
                    }
                    );
                }
                // Indexer assignment replaces any value already stored under this attribute key.
                viewInstance.Attributes["data-sentencevalues"] = codeLabelProperties.SerializeToHtmlAttribute();
            }
            // The popup gets the row document's id and the current dossier's PPI, so item.Value
            // and Model.CurrentDossier.Value are read here and must be set when the link is built.
            // The callback is this controller's RefreshContracts action for the current model key.
            viewInstance.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Index",
                PopupWindowName = "DisplayDocuemnt",
				PopupWidth = 750,
				PopupHeight = 550,
				ShowScrollBars = true,
				PopupResizable = true,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id
                }
                , new MVCViewArgument()
                {
                    Name = "processCodeBuyer",
                    Value = Model.CurrentDossier.Value.PPI
                }
                ),
                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditSecondStep", "RefreshContracts", false)
            });

            // Hands the target action name "DocumentDisplay.Index" and the link to
            // GetServiceActionConfiguration, which decides what configuration to apply to the
            // element.
            this.GetServiceActionConfiguration(new List<String>{"DocumentDisplay.Index"}, viewInstance);

            // The caller receives the link; nothing in this method attaches it to the column's
            // children.
            return viewInstance;
        }

        /// <summary>
        /// Buttons CommandContainer generated instance.
        /// </summary>
        public virtual void InitializeInternalDocsFsInternalDocsTableRow2Cell1ButtonsElement()
        {
            // The null check makes this idempotent: a repeated call keeps the existing container
            // and its children instead of rebuilding and registering them again.
            if (this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons == null)
            {
	            // ParentElement reads the cell field at this moment, so the cell has to be
	            // initialized first or the container's parent stays null.
	            this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsInternalDocsFs_tblInternalDocsTable_trRow2_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1
                };

                // A new collection is assigned before any child is added, replacing whatever the
                // constructor may have set.
                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The container field is already assigned above, which matters because each button
                // reads it as its ParentElement. If a button field is already set, its initializer
                // does nothing and the existing instance is added.
                this.InitializeRemoveSelected1GenElement();

                // The order of these Add calls fixes the order of the children: remove, add,
                // upload, sign all, sign selected.
                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnRemoveSelected1Gen);

                this.InitializeAddDocumentsGenElement();

                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnAddDocumentsGen);

                this.InitializeUploadDocumentGenElement();

                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnUploadDocumentGen);

                // The two sign initializers are expected to fill their fields in the same way,
                // since each field is added right after its initializer runs.
                this.InitializeSignAllGenElement();

                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnSignAllGen);

                this.InitializeSignSelectedGenElement();

                this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnSignSelectedGen);

                // Registration happens only after all five children are attached, so the
                // registered container is complete.
                this.AddViewElementInstance("InternalDocsFsInternalDocsTableRow2Cell1Buttons", this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons);
            }
        }

        /// <summary>
        /// RemoveSelected1 Control generated instance.
        /// </summary>
        public virtual void InitializeRemoveSelected1GenElement()
        {
            // Same once-only guard as the container; registration below runs only on the first
            // successful build.
            if (this._btnRemoveSelected1Gen == null)
            {
               
                // The literal is shared by help text, title and text, as in the other elements.
                var defaultTextValue = new StringValueWrapper("Remove selected");

                // IsEnabled is taken from Model.DocumentsList.IsEnabled, the same source used by
                // the add and upload buttons, so these three follow one setting.
                this._btnRemoveSelected1Gen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnRemoveSelected1Gen")
                {
                    Controller = this,
                    Id = "btnRemoveSelected1Gen",
                    IsEnabled = Model.DocumentsList.IsEnabled,
                    ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons,
                    HelpText = defaultTextValue,
                    Title = defaultTextValue,
                    Text = defaultTextValue
                };

                // Same placeholder handling as the preview link: one entry per format value, empty
                // key for an unset value.
                if (this._btnRemoveSelected1Gen.Text is StringFormatValueWrapper)
                {
                    var codeLabelProperties = new List<Object>();
                    var valueWrapsList = (this._btnRemoveSelected1Gen.Text as StringFormatValueWrapper);
                    foreach (var value in (valueWrapsList.Values))
                    {
                        codeLabelProperties.Add(new
                        {
                            DictionaryName = String.Empty,
                            DictionaryKey = value.HasValue ? value.Value : String.Empty
                        }
                        );
                    }
                    this._btnRemoveSelected1Gen.Attributes["data-sentencevalues"] = codeLabelProperties.SerializeToHtmlAttribute();
                }

                // Posts through Ajax with the form blocked to this controller's RemoveDocuments.
                // The grdGridDocumentListSelection argument carries the selected grid rows with
                // multi selection allowed. GetId resolves the grid id so it matches the id used
                // for that grid in the page.
                this._btnRemoveSelected1Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierEditSecondStep",
                    ActionName = "RemoveDocuments",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "grdGridDocumentListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = this.GetId("grdGridDocumentList"),
                            MultiSelection = true
                        }
                    })
                });

                // Applies configuration tied to "BuyerDossierEditSecondStep.RemoveDocuments", the
                // action this button posts to.
                this.GetServiceActionConfiguration(new List<String>{"BuyerDossierEditSecondStep.RemoveDocuments"}, this._btnRemoveSelected1Gen);

                // The registration key "RemoveSelected1Gen" is how the element can be looked up
                // later.
                this.AddViewElementInstance("RemoveSelected1Gen", this._btnRemoveSelected1Gen);
            }
        }

        /// <summary>
        /// AddDocuments Control generated instance.
        /// </summary>
        public virtual void InitializeAddDocumentsGenElement()
        {
            // Once-only guard; a second call leaves the existing button and its trigger untouched.
            if (this._btnAddDocumentsGen == null)
            {
               
                // Shared literal for help text, title and text.
                var defaultTextValue = new StringValueWrapper("Add Documents");

                // Parent is the button-line container, which must exist before this runs, as
                // arranged by the container initializer.
                this._btnAddDocumentsGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnAddDocumentsGen")
                {
                    Controller = this,
                    Id = "btnAddDocumentsGen",
                    IsEnabled = Model.DocumentsList.IsEnabled,
                    ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons,
                    HelpText = defaultTextValue,
                    Title = defaultTextValue,
                    Text = defaultTextValue
                };

                // Placeholder values, if any, are serialized the same way as for the other
                // buttons.
                if (this._btnAddDocumentsGen.Text is StringFormatValueWrapper)
                {
                    var codeLabelProperties = new List<Object>();
                    var valueWrapsList = (this._btnAddDocumentsGen.Text as StringFormatValueWrapper);
                    foreach (var value in (valueWrapsList.Values))
                    {
                        codeLabelProperties.Add(new
                        {
                            DictionaryName = String.Empty,
                            DictionaryKey = value.HasValue ? value.Value : String.Empty
                        }
                        );
                    }
                    this._btnAddDocumentsGen.Attributes["data-sentencevalues"] = codeLabelProperties.SerializeToHtmlAttribute();
                }

			    // Opens SelectCompanyDocs in an 800 by 600 modal, with Esc closing turned off and
			    // ModalClose turned on. It passes the dossier's PPI, and the current DocumentsList
			    // as docsIds. The callback is OnCompanyDocsAdded for this model key.
			    this._btnAddDocumentsGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ButtonAddDocumentModal",
					DialogHeight = 600,
					DialogWidth = 800,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,

                    AreaName = "Documents",
                    ControllerName = "SelectCompanyDocs",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "processCodeBuyer",
                        Value = Model.CurrentDossier.Value.PPI
                    }, new MVCViewArgument()
                    {
                        Name = "docsIds",
                        Value = Model.DocumentsList
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditSecondStep", "OnCompanyDocsAdded", false)
                });

                // The configuration key names the action opened in the modal, not an action of
                // this controller.
                this.GetServiceActionConfiguration(new List<String>{"SelectCompanyDocs.Index"}, this._btnAddDocumentsGen);

                // Registered as "AddDocumentsGen" only on first build.
                this.AddViewElementInstance("AddDocumentsGen", this._btnAddDocumentsGen);
            }
        }

        /// <summary>
        /// UploadDocument Control generated instance.
        /// </summary>
        public virtual void InitializeUploadDocumentGenElement()
        {
            // Once-only guard as for the other buttons.
            if (this._btnUploadDocumentGen == null)
            {
               
                // Shared literal for help text, title and text.
                var defaultTextValue = new StringValueWrapper("Upload Document");

                // Enabled state follows Model.DocumentsList.IsEnabled, like the remove and add
                // buttons.
                this._btnUploadDocumentGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditSecondStep.btnUploadDocumentGen")
                {
                    Controller = this,
                    Id = "btnUploadDocumentGen",
                    IsEnabled = Model.DocumentsList.IsEnabled,
                    ParentElement = this._fdsInternalDocsFsTblInternalDocsTableTrRow2TdCell1DivButtons,
                    HelpText = defaultTextValue,
                    Title = defaultTextValue,
                    Text = defaultTextValue
                };

                // Placeholder values, if any, go into data-sentencevalues as for the other
                // buttons.
                if (this._btnUploadDocumentGen.Text is StringFormatValueWrapper)
                {
                    var codeLabelProperties = new List<Object>();
                    var valueWrapsList = (this._btnUploadDocumentGen.Text as StringFormatValueWrapper);
                    foreach (var value in (valueWrapsList.Values))
                    {
                        codeLabelProperties.Add(new
                        {
                            DictionaryName = String.Empty,
                            DictionaryKey = value.HasValue ? value.Value : String.Empty
                        }
                        );
                    }
                    this._btnUploadDocumentGen.Attributes["data-sentencevalues"] = codeLabelProperties.SerializeToHtmlAttribute();
                }
                // Opens DocumentAlternateUpload.MultiInclude in a 750 by 550 resizable popup,
                // passing the model's signature type, isAsync set to false and saveToCompanyDocs
                // set to true. The result returns through OnDocumentsUploaded for this model key.
                this._btnUploadDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "MultiInclude",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "signatureType",
                        Value = Model.SignatureType
                    }, new MVCViewArgument()
                    {
                        Name = "isAsync",
                        Value = new BooleanValueWrapper(false)
                    }, new MVCViewArgument()
                    {
                        Name = "saveToCompanyDocs",
                        Value = new BooleanValueWrapper(true)
                    },new MVCViewArgument()
                    {
                        Name = "saveToCompanyDocs",
                        Value = new BooleanValueWrapper(true)
                    }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditSecondStep", "OnDocumentsUploaded", false)
                });

                // The configuration key matches the popup's target action.
                this.GetServiceActionConfiguration(new List<String>{"DocumentAlternateUpload.MultiInclude"}, this._btnUploadDocumentGen);

                // Registered as "UploadDocumentGen" after its trigger and configuration are in
                // place.
                this.AddViewElementInstance("UploadDocumentGen", this._btnUploadDocumentGen);
            }
        }

        #endregion

        #endregion
    }
}
