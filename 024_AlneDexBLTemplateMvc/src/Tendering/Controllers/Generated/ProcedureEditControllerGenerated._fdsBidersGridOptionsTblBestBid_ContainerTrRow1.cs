/*
 * Lazily builds one part of the procedure edit screen's view tree: a radio button group for the
 * current e-auction request's best-bid choice, a validation cell, and an "Advanced Settings" field
 * set that holds a form table with one row of three cells, the first holding a label. Each
 * Initialize method builds its element only while its field is null. It then sets the element's
 * parent from the parent's field, runs its children's initializers, adds the children to its
 * collection and registers itself through AddViewElementInstance. A parent field is assigned
 * before its children are initialized, so calling from the top element down gives every child a
 * non-null ParentElement.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.ColumnElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Each field caches one built view element, and null means "not built yet", which is what
		/// the Initialize methods test.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBidersGridOptionsTblBestBid_ContainerTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBestBid_Field;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAdvancedSettings;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAdvancedSettingsTblAdvancedSettings;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowAdvancedSettings;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAdvancedSettingsTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAdvancedSettingsLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAdvancedSettingsTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowAdvancedSettingsTdCell3;
		
		
		public virtual void InitializeBestBid_FieldElement()
		{
			// The null check makes repeated calls no-ops, so several parents may call this without
			// creating a second group.
			if(_rdbgBestBid_Field==null)
			{
                // ParentElement copies the cell field as it is now, so the group gets a null
                // parent if cell 2 has not been built yet, while ValueNode is a lambda that reads
                // the current request's best-bid node each time it is evaluated.
                _rdbgBestBid_Field = new MVCViewRadioButtonGroup(null)
					{Controller = this
					, Id = "rdbgBestBid_Field"
					, Name = "rdbgBestBid_Field"
					, ValueNode = () => ((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid
					, CssClass = "DisplayInline"
					, ParentElement = _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell2
					};
				// The radio buttons come from the model's AuctionBestBidMethod collection, one
				// button per node.
				var subElementsCollBestBid_Field = Model.AuctionBestBidMethod;
				// Each button's screen code and text come from the item's value name, its
				// submitted value is the value cast to int, and it is checked only when the
				// request's best bid has a value equal to the item's. For example, an item whose
				// underlying integer is 2 posts "2". An item whose Value is null throws at the
				// cast.
				_rdbgBestBid_Field.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<EAuctionRequestBestBidValueNode, EAuctionRequestBestBidDataContract?>(subElementsCollBestBid_Field, (EAuctionRequestBestBidValueNode itemBestBid_Field) => new MVCViewRadioButton(@"Marketplace.Eauctions.EAuctionRequestBestBid."+itemBestBid_Field.Value.ToString())
					{Text = new StringValueWrapper(itemBestBid_Field.Value.ToString())
					, Value = new StringValueWrapper(((int)itemBestBid_Field.Value.Value).ToString())
					, Checked = (((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid.HasValue && ((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid.Value.Equals(itemBestBid_Field.Value))});
				// AddIfNew keeps the base screen code in the list once however often the group is
				// built.
				IncludedScreenCodes.AddIfNew("Marketplace.Eauctions.EAuctionRequestBestBid");
				// The node gets a tree identifier only when the request exists, its best-bid node
				// is not null and that node is enabled. Otherwise the node's NodeId is left as it
				// was.
				if(Model.CurrentEAuctionRequest.HasValue && ((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid != null && ((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid.IsEnabled)
				{
					// The identifier is renamed to the radio group's Name, so the node and the
					// posted field share "rdbgBestBid_Field".
					var _rdbgBestBid_FieldTreeId = new MVCViewElementNodeIdentifier(((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid);
					_rdbgBestBid_FieldTreeId.Name = "rdbgBestBid_Field";
					((EAuctionRequestModelGenerated)Model.CurrentEAuctionRequest.Value).EAuctionBestBid.NodeId = _rdbgBestBid_FieldTreeId;
				}
				//Add View Element Instance
				AddViewElementInstance("BestBid_Field", _rdbgBestBid_Field);
			}
			
		}
		public virtual void InitializeBidersGridOptionsBestBid_ContainerRow1Cell3Element()
		{
			// The null check means this validation cell is built once. No child collection is set
			// on it.
			if(_fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell3==null)
			{
                _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell3 = new MVCViewTableCell(null)
					{Controller = this
					, Id = "fdsBidersGridOptions_tblBestBid_Container_trRow1_tdCell3"
					, CssClass = "Validation"
					, ParentElement = _fdsBidersGridOptionsTblBestBid_ContainerTrRow1
					};
				//Add View Element Instance
				AddViewElementInstance("BidersGridOptionsBestBid_ContainerRow1Cell3", _fdsBidersGridOptionsTblBestBid_ContainerTrRow1TdCell3);
			}
			
		}
		public virtual void InitializeAdvancedSettingsElement()
		{
			// The null check also guards the children, because the whole subtree is created only
			// on the first call.
			if(_fdsAdvancedSettings==null)
			{
                // IsVisible is a delegate evaluated on each read. It is true only when
                // DefineAdvancedSettings is visible and at least one of the twelve listed settings
                // is visible. With DefineAdvancedSettings visible but all twelve hidden, the field
                // set is hidden. ParentElement copies _divRequestSettingsWrapper at this moment.
                _fdsAdvancedSettings = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAdvancedSettings")
					{Controller = this
					, Id = "fdsAdvancedSettings"
					, IsVisible = new DelegateValueWrapper<System.Boolean?>(() => ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).DefineAdvancedSettings.IsVisible && (((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).IntermediumDecimalPlaces.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).TotalsDecimalPlaces.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).RequireSubmissionOfSamples.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptVariantBids.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptPartialBids.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptExtraItems.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptAlternativeItems.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AwardsByArticle.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptBundleItems.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptSplitItems.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptVolumeDiscount.IsVisible || ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).AcceptedBidsFormat.IsVisible))
					, ParentElement = _divRequestSettingsWrapper
					, SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsAdvancedSettings"};
				_fdsAdvancedSettings.Legend = new StringValueWrapper("Advanced Settings");
				// The collection must exist before the table is added to it two steps later.
				_fdsAdvancedSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize all child elements
				InitializeAdvancedSettingsAdvancedSettingsElement();
				//Add Elements To Collections
				_fdsAdvancedSettings.ChildElements.Add(_fdsAdvancedSettingsTblAdvancedSettings);
				//Add View Element Instance
				AddViewElementInstance("AdvancedSettings", _fdsAdvancedSettings);
			}
			
		}
		public virtual void InitializeAdvancedSettingsAdvancedSettingsElement()
		{
			// When reached through InitializeAdvancedSettingsElement, _fdsAdvancedSettings is
			// already assigned, so the table's parent is set.
			if(_fdsAdvancedSettingsTblAdvancedSettings==null)
			{
                // ParentElement copies _fdsAdvancedSettings now, so calling this before the field
                // set exists leaves the parent null.
                _fdsAdvancedSettingsTblAdvancedSettings = new MVCViewTable(null)
					{Controller = this
					, Id = "fdsAdvancedSettings_tblAdvancedSettings"
					, CssClass = "Form"
					, ParentElement = _fdsAdvancedSettings};
				_fdsAdvancedSettingsTblAdvancedSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize all child elements
				InitializeRowAdvancedSettingsElement();
				//Add Elements To Collections
				_fdsAdvancedSettingsTblAdvancedSettings.ChildElements.Add(_trRowAdvancedSettings);
				//Add View Element Instance
				AddViewElementInstance("AdvancedSettingsAdvancedSettings", _fdsAdvancedSettingsTblAdvancedSettings);
			}
			
		}
		public virtual void InitializeRowAdvancedSettingsElement()
		{
			if(_trRowAdvancedSettings==null)
			{
                _trRowAdvancedSettings = new MVCViewTableRow(null)
					{Controller = this
					, Id = "trRowAdvancedSettings"
					, ParentElement = _fdsAdvancedSettingsTblAdvancedSettings};
				// The cells are added in the order 1, 2, 3, and that order is their order in the
				// row.
				_trRowAdvancedSettings.Cells = new MVCViewTableCellCollection();
				//Initialize all child elements
				InitializeRowAdvancedSettingsCell1Element();
				//Add Elements To Collections
				_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell1);
				// Each initializer runs before its Add so the field is non-null when added. If the
				// cell was built earlier, the null check skips creation and the existing cell is
				// added.
				InitializeRowAdvancedSettingsCell2Element();
				//Add Elements To Collections
				_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell2);
				InitializeRowAdvancedSettingsCell3Element();
				//Add Elements To Collections
				_trRowAdvancedSettings.Cells.Add(_trRowAdvancedSettingsTdCell3);
				//Add View Element Instance
				AddViewElementInstance("RowAdvancedSettings", _trRowAdvancedSettings);
			}
			
		}
		public virtual void InitializeRowAdvancedSettingsCell1Element()
		{
			if(_trRowAdvancedSettingsTdCell1==null)
			{
                // ParentElement copies _trRowAdvancedSettings, which is already assigned when this
                // is reached from InitializeRowAdvancedSettingsElement.
                _trRowAdvancedSettingsTdCell1 = new MVCViewTableCell(null)
					{Controller = this
					, Id = "trRowAdvancedSettings_tdCell1"
					, CssClass = "Label"
					, ParentElement = _trRowAdvancedSettings};
				// The collection is created before the label initializer so that the label can be
				// added right after it is built.
				_trRowAdvancedSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				//Initialize all child elements
				InitializeAdvancedSettingsLabelElement();
				//Add Elements To Collections
				_trRowAdvancedSettingsTdCell1.ChildElements.Add(_lblAdvancedSettingsLabel);
				//Add View Element Instance
				AddViewElementInstance("RowAdvancedSettingsCell1", _trRowAdvancedSettingsTdCell1);
			}
			
		}
	}
}
