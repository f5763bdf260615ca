/*
 * Lazily builds the view elements for two rows of an auction settings table: the auction version
 * row and the procedure type row. Each Initialize method builds its element only while the backing
 * field is null, so repeated calls reuse the same instance. It then registers the element through
 * AddViewElementInstance. Container methods assign their own field first and then call the child
 * initializers. Children read the parent field as their ParentElement when they are created, so a
 * child built before its parent keeps a null parent. The version dropdown binds to the current
 * request's EAuctionVersion node and posts changes back over AJAX.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Output;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.AccessRights;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Display;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Marketplace.Businesses.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.InformationReferences;
using AlneDex.Services.Marketplace.Contracts.SettingReferences;
using AlneDex.Services.Marketplace.Contracts.SharedReferences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Display.Helpers;
using AlneDex.Mvc.Marketplace.Catalog.ItemService.Controllers;
using AlneDex.Mvc.Marketplace.Catalog.ItemService.Models.Generated;
using AlneDex.Mvc.Marketplace.Catalog.ItemService.Models;
using AlneDex.Services.Marketplace.Contracts.Catalog.ItemService;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.MetaModel.SaveReferences;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager.Managers;
using System.Data.SqlClient;
using AlneDex.ProcurementProcedureProfile.Engine.UserManagement;
using AlneDex.ReferenceData.MetaModels.ReferenceData;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.CommonBusiness.Model;
using AlneDex.BusinessItemLibrary.Model.Enums;
using AlneDex.CommonBusiness.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Output;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Exceptions;

using AlneDex.Services.Marketplace.Contracts.Eauctions.Tarification;
using AlneDex.CommonBusiness.Model.CatalogItems;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BlTemplate.Services.Contracts.ExtendedFields;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExtendedFields;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
#endregion Using directives

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region ControllerInitialization

        #region _trAuctionVersion_Container element generation methods

        /// <summary>
        /// Builds the label for the version dropdown. Its text formats "Auction Version{0}" with
        /// ":" as the single argument. The same wrapper instance serves as both help text and
        /// title. AssociatedElementId points at the select's Id so the two are linked in the view.
        /// ParentElement takes whatever _trAuctionVersion_ContainerTdCell1 holds at this moment.
        /// </summary>
        public virtual void InitializeAuctionVersion_LabelElement()
        {
            if (this._lblAuctionVersion_Label == null)
            {
                var v0 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Auction Version{0}"), Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper(":") } };
                this._lblAuctionVersion_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblAuctionVersion_Label"){ Controller = this, Id = "lblAuctionVersion_Label", ParentElement = _trAuctionVersion_ContainerTdCell1, HelpText=v0, Title=v0, AssociatedElementId = "selAuctionVersion_Field", Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Auction Version{0}"), Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper(":") } } };
                // Stores the format arguments as a JSON HTML attribute. The list holds one object
                // with an empty var name and a value of ":" when that wrapper reports a value, or
                // an empty string otherwise.
                if (this._lblAuctionVersion_Label.Text is StringFormatValueWrapper) { var arguments = new List<object> { new { var = "", value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty } }; _lblAuctionVersion_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments); }
                // Registers the label under the key "AuctionVersion_Label", which differs from its
                // Id "lblAuctionVersion_Label".
                this.AddViewElementInstance("AuctionVersion_Label", _lblAuctionVersion_Label);
            }
        }

        /// <summary>
        /// Builds the field cell of the version row. The cell is assigned to its field before
        /// InitializeAuctionVersion_FieldElement runs, so the select's ParentElement refers to this
        /// cell rather than null.
        /// </summary>
        public virtual void InitializeAuctionVersion_ContainerCell2Element()
        {
            if (this._trAuctionVersion_ContainerTdCell2 == null)
            {
                this._trAuctionVersion_ContainerTdCell2 = new MVCViewTableCell(null){ Controller = this, Id = "trAuctionVersion_Container_tdCell2", CssClass = "Field", ParentElement = _trAuctionVersion_Container };
                this._trAuctionVersion_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuctionVersion_FieldElement();
                // The select is added only after its initializer has run. A select that already
                // existed is reused as it is, because its initializer returns early when the field
                // is set.
                this._trAuctionVersion_ContainerTdCell2.ChildElements.Add(this._selAuctionVersion_Field);
                this.AddViewElementInstance("AuctionVersion_ContainerCell2", _trAuctionVersion_ContainerTdCell2);
            } // End of the null check
        }

        /// <summary>
        /// Builds the version dropdown. ValueNode is a lambda, so the bound node is read when it is
        /// evaluated and not at construction. For each value node from Model.AuctionVersionMethod,
        /// ItemCreator makes an option whose sentence code is
        /// "Marketplace.Eauctions.EAuctionRequestVersion." plus the value. The option's text is the
        /// value's string and its submitted value is the value's underlying integer; for example, a
        /// value whose integer is 2 posts "2". An option is marked Selected only when the current
        /// EAuctionVersion has a value equal to that item's value.
        /// </summary>
        public virtual void InitializeAuctionVersion_FieldElement()
        {
            if (this._selAuctionVersion_Field == null)
            {
                var v0 = new StringValueWrapper("");
                this._selAuctionVersion_Field = new MVCViewSelect("BusinessLine.Eauctions.EAuctionRequestEdit.selAuctionVersion_Field") {Controller = this, Id = "selAuctionVersion_Field", Name = "selAuctionVersion_Field", ValueNode = () => this.Model.CurrentEAuctionRequest.Value.EAuctionVersion, CssClass = "FenlalioDropDown", InvisibleCssClass = "Field", ParentElement = _trAuctionVersion_ContainerTdCell2, HelpText=v0, Title=v0, DropDownOrientation = MVCViewEnumDropDownOrientation.Automatic, LoadMSDropdownScript = false, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EAuctionRequestVersionValueNode, EAuctionRequestVersionDataContract?>(this.Model.AuctionVersionMethod, itemAuctionVersion_Field => new MVCViewOption("Marketplace.Eauctions.EAuctionRequestVersion." + itemAuctionVersion_Field.Value){Text = new StringValueWrapper(itemAuctionVersion_Field.Value.ToString()), Value = new StringValueWrapper(((int)itemAuctionVersion_Field.Value.Value).ToString()), Selected = this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.HasValue && this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.Value.Equals(itemAuctionVersion_Field.Value)})};
                // Records the prefix used by the option sentence codes above as an included screen
                // code.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestVersion");
                // Links back to the label field. This stays null if the label has not been
                // initialized before this point.
                this._selAuctionVersion_Field.AssociatedLabel = this._lblAuctionVersion_Label;
                // Any change posts back over AJAX to OnAuctionVersionChanged in this area and
                // controller. The form is blocked during the call, and because BypassFormSubmit is
                // false the form is still submitted with it.
                this._selAuctionVersion_Field.OnChange.Add(new MVCViewElementPostBackTrigger(){ AreaName = this.AreaName, ControllerName = this.ControllerName, ActionName = "OnAuctionVersionChanged", UseAjax = true, BlockForm = true, BypassFormSubmit =  false});
                // A node identifier is attached only when the request has a value, the version
                // node exists and the node, read through INode, is enabled. A disabled or missing
                // node gets no NodeId here.
                if (this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.EAuctionVersion != null && ((INode)this.Model.CurrentEAuctionRequest.Value.EAuctionVersion).IsEnabled)
                {
                    // The identifier copies the select's name, the label's formatted text and the
                    // label's sentence code, so the node can be tied back to this field and its
                    // caption.
                    var v1 = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionVersion);
                    v1.Name = "selAuctionVersion_Field";
                    v1.Label = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Auction Version{0}"), Values = new CustomList<IValueWrapper<string>>() { new StringValueWrapper(":") } };
                    v1.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblAuctionVersion_Label");
                    this.Model.CurrentEAuctionRequest.Value.EAuctionVersion.NodeId = v1;
                }
                // Applies the service action configuration for
                // "EAuctionRequestEdit.OnAuctionVersionChanged" to the select. This matches the
                // action named in the change trigger above.
                this.GetServiceActionConfiguration(new string[]{"EAuctionRequestEdit.OnAuctionVersionChanged"}, _selAuctionVersion_Field);
                this.AddViewElementInstance("AuctionVersion_Field", _selAuctionVersion_Field);
            } // End of the null check
        }

        /// <summary>
        /// Builds the third cell of the version row with the "Validation" CSS class. No child
        /// elements are created for it here.
        /// </summary>
        public virtual void InitializeAuctionVersion_ContainerCell3Element()
        {
            if (this._trAuctionVersion_ContainerTdCell3 == null)
            {
                this._trAuctionVersion_ContainerTdCell3 = new MVCViewTableCell(null){ Controller = this, Id = "trAuctionVersion_Container_tdCell3", CssClass = "Validation", ParentElement = _trAuctionVersion_Container };
                this.AddViewElementInstance("AuctionVersion_ContainerCell3", _trAuctionVersion_ContainerTdCell3);
            } // End of the null check
        }

        #endregion _trAuctionVersion_Container element generation methods
        #region _trProcedureType_Container element generation methods

        /// <summary>
        /// Builds the procedure type row inside _tblAuctionSettingsTable. The row's visibility is a
        /// delegate, so CurrentRequest.Value.RequestType.IsVisible is read each time visibility is
        /// evaluated, not once here. The row is assigned to its field before its cells are built so
        /// each cell's ParentElement points to it. Cells are created and added in the order 1, 2,
        /// 3, which fixes their column order.
        /// </summary>
        public virtual void InitializeProcedureType_ContainerElement()
        {
            if (this._trProcedureType_Container == null)
            {
                this._trProcedureType_Container = new MVCViewTableRow(null){ Controller = this, Id = "trProcedureType_Container", IsVisible = new DelegateValueWrapper<bool?>(() =>this.Model.CurrentRequest.Value.RequestType.IsVisible), ParentElement = _tblAuctionSettingsTable };
                this._trProcedureType_Container.Cells = new MVCViewTableCellCollection();
                this.InitializeProcedureType_ContainerCell1Element();
                this._trProcedureType_Container.Cells.Add(this._trProcedureType_ContainerTdCell1);
                this.InitializeProcedureType_ContainerCell2Element();
                this._trProcedureType_Container.Cells.Add(this._trProcedureType_ContainerTdCell2);
                this.InitializeProcedureType_ContainerCell3Element();
                this._trProcedureType_Container.Cells.Add(this._trProcedureType_ContainerTdCell3);
                this.AddViewElementInstance("ProcedureType_Container", _trProcedureType_Container);
            } // End of the null check
        }

        /// <summary>
        /// Builds the label cell of the procedure type row; the "NoWrapText" class sits alongside
        /// "Label". As with the other cells, the field is set before the label initializer runs so
        /// the label's parent is this cell. The label is added after its initializer returns,
        /// whether it was newly created or already existed.
        /// </summary>
        public virtual void InitializeProcedureType_ContainerCell1Element()
        {
            if (this._trProcedureType_ContainerTdCell1 == null)
            {
                this._trProcedureType_ContainerTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "trProcedureType_Container_tdCell1", CssClass = "Label NoWrapText", ParentElement = _trProcedureType_Container };
                this._trProcedureType_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureType_LabelElement();
                this._trProcedureType_ContainerTdCell1.ChildElements.Add(this._lblProcedureType_Label);
                this.AddViewElementInstance("ProcedureType_ContainerCell1", _trProcedureType_ContainerTdCell1);
            } // End of the null check

            }

        #endregion _trProcedureType_Container element generation methods

        #endregion ControllerInitialization
    }
}
