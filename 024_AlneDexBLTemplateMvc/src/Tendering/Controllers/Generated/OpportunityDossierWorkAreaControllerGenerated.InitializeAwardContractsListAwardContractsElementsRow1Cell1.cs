/*
 * Builds one table cell of the awards widget for a single awarded contract, as a small tree of
 * view elements. The cell initializer creates the cell and then calls six child initializers in a
 * fixed order: a line break, the contract link, the state span, the modified-proposal icon, a
 * second line break and a date-time box. It adds each child to the cell's collection. Every
 * initializer receives the same parent, contract row, row indexes and widget item, and mixes both
 * indexes into its element Id so repeated rows stay distinct. The only other state read is the
 * controller's Model, which the link uses for its redirect arguments.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// OpportunityDossierWorkAreaController
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel> {
        
        #region InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1Element
        /// <summary>
        /// Initializes a new MVCViewTableCell element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result;
            // The cell is created with a null constructor argument, like the breaklines, link and
            // span below; only the image passes a key string.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell MVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            #endregion
            #region Settings
            MVCViewTableCell.Controller = this;
            // The widget index fills {0} and the contract index fills {1}, so rowIdxWidgets = 2
            // and rowIdxAwardContracts = 5 give "trWidgetAwards_2_tdCell1_..._trRow1_5_tdCell1".
            // Each child Id appends its own suffix to this same path, or uses a shorter pattern
            // with the same two indexes.
            MVCViewTableCell.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxAwardContracts);
            MVCViewTableCell.ParentElement = parent;
            #endregion
            // result and MVCViewTableCell refer to the same object, so the children below are
            // attached to the cell that has just been configured.
            result = MVCViewTableCell;
            #region Child Elements
            // A fresh collection is assigned before any Add. The order of the Add calls below is
            // the order the children hold in the cell.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            #region Element br0
            // Each child initializer gets result as its parent argument and stores it as its
            // ParentElement, so every child points back to this cell. Because the initializers are
            // public virtual, a derived controller can override a single child without rewriting
            // the cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline br0 = this.InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br0Element(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(br0);
            #endregion
            #region Element ContractUniqueIdentifier
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ContractUniqueIdentifier = this.InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1ContractUniqueIdentifierElement(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(ContractUniqueIdentifier);
            #endregion
            #region Element spnAwardWidgetContractState
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAwardWidgetContractState = this.InitializeAwardWidgetContractStateElement(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(spnAwardWidgetContractState);
            #endregion
            #region Element imgModifiedOriginalProposal
            // The icon is always added. Whether it shows is decided later by its own IsVisible
            // wrapper, not by skipping the Add here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgModifiedOriginalProposal = this.InitializeModifiedOriginalProposalElement(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(imgModifiedOriginalProposal);
            #endregion
            #region Element br1
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline br1 = this.InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br1Element(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(br1);
            #endregion
            #region Element ContractCreationDateGen
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox ContractCreationDateGen = this.InitializeContractCreationDateGenElement(result, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);
            result.ChildElements.Add(ContractCreationDateGen);
            #endregion
            #endregion
            // The returned cell holds six children, in the order they were added above.
            return result;
        }
        #endregion
        
        #region InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br0Element
        /// <summary>
        /// Initializes a new MVCViewBreakline element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline MVCViewBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            #endregion
            #region Settings
            MVCViewBreakline.Controller = this;
            // Only the "_brkbr0" suffix sets this Id apart from the second break line's Id.
            MVCViewBreakline.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxAwardContracts);
            MVCViewBreakline.ParentElement = parent;
            #endregion
            result = MVCViewBreakline;
            return result;
        }
        #endregion
        
        #region InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1ContractUniqueIdentifierElement
        /// <summary>
        /// Initializes a new MVCViewLink element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1ContractUniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ContractUniqueIdentifier;
            System.Collections.Generic.List<object> attr;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper;
            #endregion
            #region Settings
            // The link's Id, text and redirect argument all come from the current contract row, so
            // each row renders its own link.
            ContractUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null);
            ContractUniqueIdentifier.Controller = this;
            ContractUniqueIdentifier.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_{1}_tdCell1_lnkContractUniqueIdentifier", rowIdxWidgets, rowIdxAwardContracts);
            ContractUniqueIdentifier.CssClass = "Bold";
            ContractUniqueIdentifier.ParentElement = parent;
            // The label is the contract's UniqueIdentifier. The same value is passed below as
            // docUniqueIdentifier, so the visible text and the document opened on click match.
            ContractUniqueIdentifier.Text = awardContractsItem.Value.UniqueIdentifier;
            // The delegate is evaluated when the wrapper is read and always yields false.
            ContractUniqueIdentifier.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => {
                            return (false);
            });
            result = ContractUniqueIdentifier;
            // The attribute is built only when the identifier's wrapper is a
            // StringFormatValueWrapper; with any other wrapper type the link gets no
            // data-sentencevalues. Each format value becomes one entry whose name is empty, and a
            // value without HasValue becomes "". For example, values "A" and a missing one give
            // [{name:"",value:"A"},{name:"",value:""}].
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                attr = new System.Collections.Generic.List<object>();
                formatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(result.Text));
                foreach (var sentenceValue in formatValueWrapper.Values) {
                    attr.Add(new { 
                                name = string.Empty, 
                                value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                // JsonHelper turns the entry list into a string fit for an HTML attribute value.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attr);
            }
            #endregion
            #region Triggers
            // A click redirects to action Update of controller SalesContractEdit in release
            // ContractsManagement, within this controller's AREA_NAME. base.Model is dereferenced
            // here while the element is built, so the model must already be set or this throws.
            ContractUniqueIdentifier.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = AREA_NAME, 
                        ControllerName = "SalesContractEdit", 
                        ActionName = "Update", 
                        ReleaseName = "ContractsManagement", 
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                    // docUniqueIdentifier, prevCtxUrl and prevCtxLbl are
                                                    // the argument names given to the target action. The
                                                    // last two carry the model's CurrentUrl and
                                                    // CurrentPageName.
                                                    Name = "docUniqueIdentifier", 
                                                    Value = awardContractsItem.Value.UniqueIdentifier}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                    Name = "prevCtxUrl", 
                                                    Value = base.Model.CurrentUrl}, 
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                    Name = "prevCtxLbl", 
                                                    Value = base.Model.CurrentPageName}})});
            #endregion
            #region Bindings
            // The key "SalesContractEdit.Update" joins the controller and action names used by the
            // click trigger above. If the trigger's target changes, this key has to change with
            // it.
            base.GetServiceActionConfiguration(new string[] {
                            "SalesContractEdit.Update"}, ContractUniqueIdentifier);
            #endregion
            return result;
        }
        #endregion
        
        #region InitializeAwardWidgetContractStateElement
        /// <summary>
        /// Initializes a new MVCViewSpan element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAwardWidgetContractStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpan;
            System.Collections.Generic.List<object> attr;
            #endregion
            #region Settings
            MVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            MVCViewSpan.Controller = this;
            // Unlike the break lines and link, this Id uses a short pattern. rowIdxWidgets = 0 and
            // rowIdxAwardContracts = 3 give "spnAwardWidgetContractState_0_3".
            MVCViewSpan.Id = string.Format("spnAwardWidgetContractState_{0}_{1}", rowIdxWidgets, rowIdxAwardContracts);
            MVCViewSpan.ParentElement = parent;
            // The span's text is the contract State placed into " : {0}", so a State of "X"
            // renders as " : X" after the contract link.
            MVCViewSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" : {0}"), 
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[] {
                                        awardContractsItem.Value.State})};
            result = MVCViewSpan;
            // Text was just set to a StringFormatValueWrapper, so this branch always runs here.
            // The single entry is built straight from State using ToString on its value, and
            // becomes "" when State has no value.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                attr = new System.Collections.Generic.List<object>() {
                        new { 
                                name = string.Empty, 
                                value = (awardContractsItem.Value.State.HasValue ? awardContractsItem.Value.State.Value.ToString() : string.Empty)}};
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attr);
            }
            #endregion
            return result;
        }
        #endregion
        
        #region InitializeModifiedOriginalProposalElement
        /// <summary>
        /// Initializes a new MVCViewImage element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeModifiedOriginalProposalElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            // This one wrapper instance is shared by HelpText and Title. Alt is given a separate
            // wrapper with the same sentence, so editing the message means changing both places.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award made to a modified version of the original proposal. Please review it before accepting it");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgModifiedOriginalProposal;
            #endregion
            #region Settings
            // The constructor receives a dotted key string ending in "@@Alt", where the other
            // elements in this class pass null.
            imgModifiedOriginalProposal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgModifiedOriginalProposal@@Alt");
            imgModifiedOriginalProposal.Controller = this;
            // As with the span, the Id is built from a short pattern with the widget index first
            // and the contract index second.
            imgModifiedOriginalProposal.Id = string.Format("imgModifiedOriginalProposal_{0}_{1}", rowIdxWidgets, rowIdxAwardContracts);
            imgModifiedOriginalProposal.CssClass = "ImageLeftSpacer";
            // The icon is visible only when IsCounterProposal has a value and that value is true;
            // null or false hide it. The lambda captures awardContractsItem and is evaluated
            // whenever visibility is read, not once here.
            imgModifiedOriginalProposal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {
                            return (((awardContractsItem.Value.IsCounterProposal.HasValue && object.Equals(awardContractsItem.Value.IsCounterProposal.Value, true))));
            });
            imgModifiedOriginalProposal.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award made to a modified version of the original proposal. Please review it before accepting it");
            imgModifiedOriginalProposal.ParentElement = parent;
            imgModifiedOriginalProposal.HelpText = helpText;
            imgModifiedOriginalProposal.Title = helpText;
            // GenerateContentUrl runs now, while the element is built, and its string is stored in
            // a fixed StringValueWrapper.
            imgModifiedOriginalProposal.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images/Icons/document-hf-delete.png"));
            result = imgModifiedOriginalProposal;
            #endregion
            return result;
        }
        #endregion
        
        #region InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br1Element
        /// <summary>
        /// Initializes a new MVCViewBreakline element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetAwardsCell1AwardsAwardContractsListAwardContractsElementsRow1Cell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            #region Declarations
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline result;
            // This break line is built the same way as the first one. Its Id differs only by the
            // "_brkbr1" suffix, which keeps the two break lines in one cell distinct.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline MVCViewBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            #endregion
            #region Settings
            MVCViewBreakline.Controller = this;
            MVCViewBreakline.Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_tblAwardContractsList_rptAwardContracts_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxAwardContracts);
            MVCViewBreakline.ParentElement = parent;
            #endregion
            result = MVCViewBreakline;
            return result;
        }
        #endregion
    }
}

#pragma warning restore 1591
