/*
 * Builds, once per controller instance, part of the view element tree for the EAuctionRequestEdit
 * page: the back button in row 1's toolbar, row 2 with its nested form table ending in a steps
 * placeholder, and row 3 with a second toolbar. Each Initialize method returns at once if its
 * field is already set. Otherwise it creates the element with this controller and its parent's
 * field, runs the initializers of its children, adds them to its collection and registers itself
 * with AddViewElementInstance. A parent's field is assigned before its child initializers run
 * because each child reads that field as its ParentElement. The row 3 toolbar also reads selection
 * state from the row 1 toolbar, so that toolbar must already exist.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;

    /// <summary>
    /// Defines a generated controller (automatically generated from Xml Specifications) for the EAuctionRequestEdit page. The code
    /// automatically generated from Xml Specifications cannot be modified directly, only via the Xml Specifications.
    /// This code can be modified, however!!
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Initialize the _TextBackBusinessLine element
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1ToolBarBackElement()
        {
            // The null check makes repeated calls do nothing, so the button and its click trigger
            // are created only once even if several initializers ask for it.
            if (_tblMainTableTrRow1TdCell1TbToolBarBtnBack == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the help text,
                // title and visible label all show the same string.
                var lHelpText = new StringValueWrapper("Go to work area");
                this._tblMainTableTrRow1TdCell1TbToolBarBtnBack = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnBack",
                    ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = lHelpText,
                    Title = lHelpText,
                    Text = lHelpText
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; it then copies
                // that wrapper's values into an HTML data attribute.
                if (_tblMainTableTrRow1TdCell1TbToolBarBtnBack.Text is StringFormatValueWrapper)
                {
                    List<object> knownValues = new List<object>() { };
                    StringFormatValueWrapper lambdaStringValue = (_tblMainTableTrRow1TdCell1TbToolBarBtnBack.Text as StringFormatValueWrapper);
                    // Each format value adds one entry, in order, with an empty mask and the
                    // value, or an empty string when HasValue is false. For example, values "A"
                    // and an unset value give [{mask:"", sentenceValue:"A"}, {mask:"",
                    // sentenceValue:""}].
                    foreach (IValueWrapper<string> value in lambdaStringValue.Values)
                    {
                        knownValues.Add(new
                        {
                            mask = "",
                            sentenceValue = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    // The entries are serialized with JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute, where the rendered markup can read them.
                    _tblMainTableTrRow1TdCell1TbToolBarBtnBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(knownValues);
                }
                // The click trigger redirects to the Index action of the BuyerWorkArea controller
                // in the Tendering area, passing one named argument.
                _tblMainTableTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]{
                    new MVCViewArgument()
                    {
                        // Model.CurrentEAuctionRequest.Value is dereferenced while the button is
                        // built, so the model and its current request must be loaded before this
                        // initializer runs. The dossier identifier is read at this moment, not at
                        // click time.
                        Name = "docUniqueIdentifier",
                        Value = Model.CurrentEAuctionRequest.Value.BuyerDossierUniqueIdentifier
                    }
                    })
                });
                // GetServiceActionConfiguration receives the redirect's target key
                // "BuyerWorkArea.Index" and the button. It runs after the trigger is attached and
                // before the button is registered.
                GetServiceActionConfiguration(new string[] { "BuyerWorkArea.Index" }, _tblMainTableTrRow1TdCell1TbToolBarBtnBack);
                // The button is registered under the key "MainTableRow1Cell1ToolBarBack", which
                // differs from its Id.
                AddViewElementInstance("MainTableRow1Cell1ToolBarBack", this._tblMainTableTrRow1TdCell1TbToolBarBtnBack);
            }
        }

        /// <summary>
        /// Initialize the _TrMainTableRow2 element
        /// </summary>
        public virtual void InitializeMainTableRow2Element()
        {
            if (_tblMainTableTrRow2 == null)
            {
                this._tblMainTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2",
                    ParentElement = _tblMainTable
                };
                // The cell collection is created first. The child initializer then sets the cell
                // field, which is read on the next line. If that cell was created earlier, the
                // initializer skips it and the existing instance is added as is.
                _tblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRow2Cell1Element();
                _tblMainTableTrRow2.Cells.Add(_tblMainTableTrRow2TdCell1);
                AddViewElementInstance("MainTableRow2", this._tblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Initialize the _TdMainTableRow2Cell1 element
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1Element()
        {
            if (_tblMainTableTrRow2TdCell1 == null)
            {
                this._tblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2_tdCell1",
                    ParentElement = _tblMainTableTrRow2
                };
                // This cell follows the same order: create the collection, initialize the child,
                // then add the child's field.
                _tblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow2Cell1ContentElement();
                _tblMainTableTrRow2TdCell1.ChildElements.Add(_tblMainTableTrRow2TdCell1TblContent);
                AddViewElementInstance("MainTableRow2Cell1", this._tblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initialize the _TblMainTableRow2Cell1Content element
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1ContentElement()
        {
            if (_tblMainTableTrRow2TdCell1TblContent == null)
            {
                // The nested table gets the CSS class "Form" and holds a single row, whose single
                // cell holds the steps placeholder.
                this._tblMainTableTrRow2TdCell1TblContent = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = _tblMainTableTrRow2TdCell1
                };
                _tblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow2Cell1ContentMainElement();
                _tblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_tblMainTableTrRow2TdCell1TblContentTrMain);
                AddViewElementInstance("MainTableRow2Cell1Content", this._tblMainTableTrRow2TdCell1TblContent);
            }
        }

        /// <summary>
        /// Initialize the _TrMainTableRow2Cell1ContentMain element
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1ContentMainElement()
        {
            if (_tblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                this._tblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2_tdCell1_tblContent_trMain",
                    ParentElement = _tblMainTableTrRow2TdCell1TblContent
                };
                // The inner row has one cell, added after its initializer has assigned the cell
                // field.
                _tblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRow2Cell1ContentMainCell1Element();
                _tblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
                AddViewElementInstance("MainTableRow2Cell1ContentMain", this._tblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }

        /// <summary>
        /// Initialize the _TdMainTableRow2Cell1ContentMainCell1 element
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1ContentMainCell1Element()
        {
            if (_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
            {
                this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
                    ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMain
                };
                _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRow2Cell1ContentMainCell1StepPlaceElement();
                _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
                AddViewElementInstance("MainTableRow2Cell1ContentMainCell1", this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
            }
        }

        /// <summary>
        /// Initialize the _StphMainTableRow2Cell1ContentMainCell1StepPlace element
        /// </summary>
        public virtual void InitializeMainTableRow2Cell1ContentMainCell1StepPlaceElement()
        {
            if (_tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
            {
                this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace",
                    ParentElement = _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1
                };
                // The placeholder is linked to the step manager by the id string "StepManager".
                // The object link is set separately just below.
                _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
                // The step manager's PostElement is pointed at this placeholder only if that
                // manager already exists. If it is still null here, this method makes no link, so
                // the order in which the two are initialized matters.
                if (_stpmStepManager != null)
                {
                    _stpmStepManager.PostElement = _tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
                }
                // Registration happens whether or not the step manager link was made.
                AddViewElementInstance("MainTableRow2Cell1ContentMainCell1StepPlace", this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
            }
        }

        /// <summary>
        /// Initialize the _TrMainTableRow3 element
        /// </summary>
        public virtual void InitializeMainTableRow3Element()
        {
            if (_tblMainTableTrRow3 == null)
            {
                this._tblMainTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow3",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Row 3 has a single cell, and that cell's only child is the placeholder toolbar.
                InitializeMainTableRow3Cell1Element();
                _tblMainTableTrRow3.Cells.Add(_tblMainTableTrRow3TdCell1);
                AddViewElementInstance("MainTableRow3", this._tblMainTableTrRow3);
            }
        }

        /// <summary>
        /// Initialize the _TdMainTableRow3Cell1 element
        /// </summary>
        public virtual void InitializeMainTableRow3Cell1Element()
        {
            if (_tblMainTableTrRow3TdCell1 == null)
            {
                this._tblMainTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRow3_tdCell1",
                    ParentElement = _tblMainTableTrRow3
                };
                _tblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceHolderElement();
                _tblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
                AddViewElementInstance("MainTableRow3Cell1", this._tblMainTableTrRow3TdCell1);
            }
        }


        /// <summary>
        /// Initialize the _ToolBarTbToolBarPlaceHolder element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                // The toolbar is typed by ToolBarEnum and built with an empty string argument. Its
                // ReleaseName is "BusinessLine".
                this._tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRow3TdCell1,
                    DefaultSelected = _tblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = _tblMainTableTrRow1TdCell1TbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Only the back button goes on the left side. Each button is initialized just
                // before it is added, so every add reads a field that has just been assigned.
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderBtnBack);
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                // The right-side buttons are added in a fixed sequence: manual cancel, cancel,
                // save, edit, copy, send to approval, publish, previous step, DorviFen and close
                // pop-up. This order is the order of the RightElements collection.
                InitializeToolBarPlaceHolderManualCancelEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnManualCancelEAuctionRequest);
                InitializeToolBarPlaceHolderCancelEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCancelEAuctionRequest);
                InitializeToolBarPlaceHolderSaveEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSaveEAuctionRequest);
                InitializeToolBarPlaceHolderEditEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditEAuctionRequest);
                InitializeToolBarPlaceHolderCopyEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCopyEAuctionRequest);
                InitializeToolBarPlaceHolderSendtoApprovalEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest);
                InitializeToolBarPlaceHolderPublishEAuctionRequestElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPublishEAuctionRequest);
                InitializeToolBarPlaceHolderPreviousStepButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
                InitializeToolBarPlaceHolderDorviFenButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // OnPageToolBarInitialize runs after both sides are filled and before
                // registration, so it receives the complete toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                // The toolbar is registered only after all its buttons exist, so the registered
                // instance already has all its elements.
                AddViewElementInstance("ToolBarPlaceHolder", this._tbToolBarPlaceHolder);
            }
        }
    }
}
