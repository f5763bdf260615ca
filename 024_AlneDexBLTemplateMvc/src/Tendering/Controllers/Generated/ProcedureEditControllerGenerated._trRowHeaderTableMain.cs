/*
 * Builds, on demand, part of the procedure edit page's view-element tree: a select bound to the
 * current dossier's specific legal framework code, and a header table cell holding a box with the
 * buyer company's logo and name. Each Initialize method creates its element only while its backing
 * field is null and stores it in that field. It then builds the element's children by calling
 * their initializers, appends them in a fixed order, and passes the element to
 * AddViewElementInstance under a string key. A parent sets its field before it initializes its
 * children, because each child copies its parent's field into ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Parent row of the header cell. These methods read it but never assign it, so the cell's
        /// ParentElement is whatever this field holds when InitializeRowHeaderTableMainCell2Element
        /// runs.
        /// </summary>
        protected MVCViewTableRow _trRowHeaderTableMain;
        
        protected MVCViewTableCell _tdRowHeaderTableMainCell2;
        
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
        
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo;
        
        /// <summary>
        /// Content zone that loads the buyer company logo from the business-card action; it is the
        /// only child of the logo div.
        /// </summary>
        protected MVCViewContentZone _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo;
        
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName;
        
        /// <summary>
        /// The label span, line break and name content zone held in the fields below are appended
        /// in that order to the company name div.
        /// </summary>
        protected MVCViewSpan _spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label;
        
        protected MVCViewBreakline _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break;
        
        protected MVCViewContentZone _divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName;
        
        /// <summary>
        /// Creates the legal framework select once; later calls do nothing while the field is
        /// non-null. Its value and option list are given as a delegate and item creators, so they
        /// read the model when they are evaluated rather than here.
        /// </summary>
        public virtual void InitializeSpecificLegalFrameworkP2GenElement()
        {
            if ((this._selSpecificLegalFrameworkP2Gen == null))
            {
                // One empty wrapper instance serves as both the help text and the title.
                StringValueWrapper placeholder = new StringValueWrapper("");
                // Alias of this; fields are assigned through it or through this interchangeably.
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewSelect viewBuilder = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selSpecificLegalFrameworkP2Gen");
                viewBuilder.Controller = this;
                viewBuilder.Id = "selSpecificLegalFrameworkP2Gen";
                viewBuilder.Name = "selSpecificLegalFrameworkP2Gen";
                // Deferred: the lambda reads the current dossier's code each time the value is
                // requested, not once at initialization.
                viewBuilder.ValueNode = () => ((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode;
                viewBuilder.ParentElement = this._trSpecificLegalFrameworkRowTdCell2;
                viewBuilder.HelpText = placeholder;
                viewBuilder.Title = placeholder;
                viewBuilder.LoadMSDropdownScript = false;
                viewBuilder.DropDownOrientation = MVCViewEnumDropDownOrientation.Normal;
                SpecificLegalFrameworkItemModelValueNodeCollectionValueNode refData = this.Model.SpecificLegalFrameworks;
                // Produces one option per item in Model.SpecificLegalFrameworks, with the item's
                // Name as text and its UniqueIdentifier as value.
                viewBuilder.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SpecificLegalFrameworkItemModelValueNode, SpecificLegalFrameworkItemModel>(refData, new MVCViewOptionValueNodeCreator<SpecificLegalFrameworkItemModelValueNode, SpecificLegalFrameworkItemModel>(((SpecificLegalFrameworkItemModelValueNode item) => 
                        {
                            MVCViewOption option = new MVCViewOption(null);
                            option.Text = ((SpecificLegalFrameworkItemModelGenerated)(item.Value)).Name;
                            option.Value = ((SpecificLegalFrameworkItemModelGenerated)(item.Value)).UniqueIdentifier;
                            // Selected only when the dossier code has a value equal to the item's
                            // identifier. For example, code 7 with items 3 and 7 selects only the
                            // second, and a code without a value selects none.
                            option.Selected = (((((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode.HasValue && ((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode.Value.Equals(((SpecificLegalFrameworkItemModelGenerated)(item.Value)).UniqueIdentifier.Value))
                                        && true));
                            return option;
                        })));
                controllerInstance._selSpecificLegalFrameworkP2Gen = viewBuilder;
                // Links the model node to this select by name only when a dossier is present and
                // its code node is non-null and enabled; otherwise NodeId is left unchanged.
                if (((this.Model.CurrentDossier).HasValue && (((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode != null)
                            && ((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode);
                    nodeIdentifier.Name = "selSpecificLegalFrameworkP2Gen";
                    ((BuyerDossierModelGenerated)(this.Model.CurrentDossier).Value).SpecificLegalFrameworkCode.NodeId = nodeIdentifier;
                }
                // The key here omits the sel prefix that the element Id carries.
                base.AddViewElementInstance("SpecificLegalFrameworkP2Gen", this._selSpecificLegalFrameworkP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the Width30 header cell and its single child box.
        /// </summary>
        public virtual void InitializeRowHeaderTableMainCell2Element()
        {
            if ((this._tdRowHeaderTableMainCell2 == null))
            {
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewTableCell viewBuilder = new MVCViewTableCell(null);
                viewBuilder.Controller = this;
                viewBuilder.Id = "tdRowHeaderTableMainCell2";
                viewBuilder.CssClass = "Width30";
                viewBuilder.ParentElement = this._trRowHeaderTableMain;
                // The field is set before the child initializer runs so that the box's
                // ParentElement sees this cell rather than null.
                this._tdRowHeaderTableMainCell2 = viewBuilder;
                this._tdRowHeaderTableMainCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child method fills the box field, which is read on the next line; swapping
                // the two lines would append the field before it is filled.
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottomElement();
                this._tdRowHeaderTableMainCell2.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom);
                base.AddViewElementInstance("RowHeaderTableMainCell2", this._tdRowHeaderTableMainCell2);
            }
        }
        
        /// <summary>
        /// Builds the right-hand info box, holding the logo div and then the name div. It shows or
        /// hides itself from the model at the time visibility is evaluated.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottomElement()
        {
            if ((this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom == null))
            {
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewDiv viewBuilder = new MVCViewDiv(null);
                viewBuilder.Controller = this;
                viewBuilder.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom";
                viewBuilder.CssClass = "DossierMainInfoDetailBoxContainerRight";
                // Wrapped in a delegate, so visibility follows the model when it is asked for. The
                // box is shown only when the managing authority node is visible and the
                // perspective is ViewProcedure; in any other perspective it is hidden.
                viewBuilder.IsVisible = new DelegateValueWrapper<bool?>(() => (((NodeBase<INode>)base.Model.CurrentManagingAuthority).IsVisible
                            && object.Equals(base.Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure)));
                viewBuilder.ParentElement = this._tdRowHeaderTableMainCell2;
                // Assigned before the two child initializers so both of them take this div as
                // ParentElement.
                controllerInstance._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom = viewBuilder;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The logo is appended before the name, which fixes their order within the box.
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo);
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName);
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom);
            }
        }
        
        /// <summary>
        /// Builds the pull-right logo div; its only child is the buyer logo content zone.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoElement()
        {
            if ((this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo == null))
            {
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewDiv viewBuilder = new MVCViewDiv(null);
                viewBuilder.Controller = this;
                viewBuilder.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo";
                viewBuilder.CssClass = "pull-right";
                viewBuilder.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
                // Set first so the content zone created next records this div as its parent.
                controllerInstance._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo = viewBuilder;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogoElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo);
            }
        }
        
        /// <summary>
        /// Creates the content zone that renders the CompanyLogo action of the business-card MVC
        /// instance, in STS mode.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogoElement()
        {
            if ((this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo == null))
            {
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewContentZone viewBuilder = new MVCViewContentZone(null);
                viewBuilder.Controller = this;
                viewBuilder.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo_ctzBuyerCompanyLogo";
                viewBuilder.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogo;
                viewBuilder.Mode = ContentZoneModeEnum.STS;
                viewBuilder.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                viewBuilder.ActionName = "CompanyLogo";
                // Three named arguments: the contracting authority company code from the model,
                // and the user's language and culture. The last two are read from the user context
                // at this moment and passed as plain strings into the wrappers, so a later context
                // change does not alter them.
                viewBuilder.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "code", 
                                Value = this.Model.ContractingAuthorityCompanyCode}, 
                            new MVCViewArgument() {
                                Name = "currentLanguage", 
                                Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}, 
                            new MVCViewArgument() {
                                Name = "currentCulture", 
                                Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
                // The field is assigned before the service action call so that the call receives
                // the finished zone rather than null.
                controllerInstance._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo = viewBuilder;
                // Passes the single service action name together with the zone to the base class.
                base.GetServiceActionConfiguration(new string[] {
                            "CompanyBusinessCard.CompanyLogo"}, this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
                // The key drops the Ctz segment that appears in the field name.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoBuyerCompanyLogo", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyLogoCtzBuyerCompanyLogo);
            }
        }
        
        /// <summary>
        /// Builds the name div, whose three children are appended in order: label span, line break,
        /// then name content zone. Each child field is read right after its initializer runs.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameElement()
        {
            if ((this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName == null))
            {
                ProcedureEditControllerGenerated controllerInstance = this;
                MVCViewDiv viewBuilder = new MVCViewDiv(null);
                viewBuilder.Controller = this;
                viewBuilder.Id = "divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName";
                viewBuilder.CssClass = "pull-right DossierMainInfoDetailBoxMarginRight DossierWordWrapper";
                viewBuilder.ParentElement = this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom;
                // Assigned before the child initializers so each child can take this div as its
                // parent.
                controllerInstance._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName = viewBuilder;
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_LabelElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(this._spnDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_Label);
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_breakElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBrkDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName_break);
                this.InitializeDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameBuyerCompanyNameElement();
                this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName.ChildElements.Add(this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyNameCtzBuyerCompanyName);
                // Here the key matches the element Id, unlike the select and the logo zone, whose
                // keys differ from their Ids.
                base.AddViewElementInstance("DossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName", this._divDossierMainInfoDetailBoxContainerBottomRightAreaBottom_CompanyName);
            }
        }
    }
}
