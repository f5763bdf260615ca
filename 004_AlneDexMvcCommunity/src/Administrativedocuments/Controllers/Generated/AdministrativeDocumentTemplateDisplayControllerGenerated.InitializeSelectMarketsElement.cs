/*
 * Builds, on demand, part of the view-element tree for an administrative document template
 * display. It covers the markets add/remove list, a row with a "Portals" header label cell and an
 * empty cell, and a row whose single two-column cell holds the portals add/remove list. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * keep the first instance. Rows call their cell initializers, and cells call their child
 * initializers, then add the returned field to their collection. Both lists take their options
 * from the model's full market or portal collections and mark an option selected when its Id is in
 * the current template's id list.
 */
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
{
	public virtual void InitializeSelectMarketsElement()
	{
		if(this._arlSelectMarkets == null)
		{
			// One empty wrapper is shared as both HelpText and Title.
			StringValueWrapper stringValuewrapper2 = new StringValueWrapper("");
			// ValueNode is a lambda, so the template's MarketsIds node is read whenever the list
			// asks for it, not now. An option is selected only if MarketsIds has a value and one
			// of its Int64 nodes equals the market's Id. For example, with ids 3 and 7 stored, the
			// market with Id 7 is selected and the one with Id 5 is not.
			this._arlSelectMarkets = new MVCViewAddRemoveList("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.arlSelectMarkets"){ Controller = this,Id = "arlSelectMarkets",Name = "arlSelectMarkets",ValueNode = () => this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds,CssClass = "MVCViewListBox",ParentElement = this._divMNPD1TblMNPT1TrMNPR3TdMNPC4,HelpText = stringValuewrapper2,Title = stringValuewrapper2,ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(this.Model.AllMarkets, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>((MarketModelValueNode item) => new MVCViewOption{Text = item.Value.Name,Value = item.Value.Id,Selected = (this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.HasValue && this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.Value.Exists(delegate(Int64ValueNode inNode){ return inNode.Value.Value.Equals(item.Value.Id.Value); } ))}))};
			// The nested checks skip the identifier when there is no current template, when its
			// MarketsIds node is null, or when that node is disabled. Only then is the node tagged
			// with the list's name "arlSelectMarkets".
			if(this.Model.CurrentAdministrativeDocumentTemplate.HasValue)
				if(this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds != null)
					if(this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.IsEnabled)
						this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.MarketsIds){Name = "arlSelectMarkets"};
		}
	}

	public virtual void InitializeMNPD1MNPT1MNPR4Element()
	{
		if(this._divMNPD1TblMNPT1TrMNPR4 == null)
		{
			// The row field is assigned before the cell initializers run, because they read it as
			// their ParentElement. Calling them first would leave the cells with a null parent.
			this._divMNPD1TblMNPT1TrMNPR4 = new MVCViewTableRow{ Controller = this,Id = "divMNPD1_tblMNPT1_trMNPR4",ParentElement = this._divMNPD1TblMNPT1, Cells = new MVCViewTableCellCollection()};
			this.InitializeMNPD1MNPT1MNPR4MNPC5Element();
			// Cells are added in call order, so MNPC5 (the label) renders before MNPC6.
			this._divMNPD1TblMNPT1TrMNPR4.Cells.Add(this._divMNPD1TblMNPT1TrMNPR4TdMNPC5);
			this.InitializeMNPD1MNPT1MNPR4MNPC6Element();
			this._divMNPD1TblMNPT1TrMNPR4.Cells.Add(this._divMNPD1TblMNPT1TrMNPR4TdMNPC6);
		}
	}

	public virtual void InitializeMNPD1MNPT1MNPR4MNPC5Element()
	{
		if(this._divMNPD1TblMNPT1TrMNPR4TdMNPC5 == null)
		{
			this._divMNPD1TblMNPT1TrMNPR4TdMNPC5 = new MVCViewTableCell{ Controller = this,Id = "divMNPD1_tblMNPT1_trMNPR4_tdMNPC5",ParentElement = this._divMNPD1TblMNPT1TrMNPR4, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
			// Same ordering rule: the cell field already exists here, so the label picks it up as
			// its parent.
			InitializePortalsGenElement();
			this._divMNPD1TblMNPT1TrMNPR4TdMNPC5.ChildElements.Add(this._lblPortalsGen);
		}
	}

	public virtual void InitializePortalsGenElement()
	{
		if(this._lblPortalsGen == null)
		{
			StringValueWrapper stringValuewrapper2 = new StringValueWrapper("Portals");
			// One "Portals" wrapper supplies the help text, the title and the visible text.
			this._lblPortalsGen = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.lblPortalsGen"){ Controller = this,Id = "lblPortalsGen",
CssClass = "ADHeader",ParentElement = this._divMNPD1TblMNPT1TrMNPR4TdMNPC5,HelpText = stringValuewrapper2,Title = stringValuewrapper2,Text = stringValuewrapper2};
			// Only a format wrapper carries argument values. Each value becomes an object with an
			// empty q and v set to the value, or to an empty string when it has none. The list is
			// serialized into the data-sentencevalues attribute.
			if(this._lblPortalsGen.Text is StringFormatValueWrapper)
			{
				List < object > objects;
				StringFormatValueWrapper stringFormatValuewrapper;
				objects = new List < object >();
				stringFormatValuewrapper = this._lblPortalsGen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper <string > item in stringFormatValuewrapper.Values)
				{
					objects.Add(new {q = string.Empty, v = item.HasValue ? item.Value : string.Empty});
				}
				this._lblPortalsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objects);
			}
		}
	}

	public virtual void InitializeMNPD1MNPT1MNPR4MNPC6Element()
	{
		if(this._divMNPD1TblMNPT1TrMNPR4TdMNPC6 == null)
		{
			// This cell gets no child collection and stays empty apart from its CSS class.
			this._divMNPD1TblMNPT1TrMNPR4TdMNPC6 = new MVCViewTableCell{ Controller = this,Id = "divMNPD1_tblMNPT1_trMNPR4_tdMNPC6",CssClass = "Label",ParentElement = this._divMNPD1TblMNPT1TrMNPR4};
		}
	}

	public virtual void InitializeMNPD1MNPT1MNPR5Element()
	{
		if(this._divMNPD1TblMNPT1TrMNPR5 == null)
		{
			this._divMNPD1TblMNPT1TrMNPR5 = new MVCViewTableRow{ Controller = this,Id = "divMNPD1_tblMNPT1_trMNPR5",ParentElement = this._divMNPD1TblMNPT1, Cells = new MVCViewTableCellCollection()};
			this.InitializeMNPD1MNPT1MNPR5MNPC7Element();
			this._divMNPD1TblMNPT1TrMNPR5.Cells.Add(this._divMNPD1TblMNPT1TrMNPR5TdMNPC7);
		}
	}

	public virtual void InitializeMNPD1MNPT1MNPR5MNPC7Element()
	{
		if(this._divMNPD1TblMNPT1TrMNPR5TdMNPC7 == null)
		{
			// A span of 2 lets the portals list cover the width of the two cells in the row above.
			this._divMNPD1TblMNPT1TrMNPR5TdMNPC7 = new MVCViewTableCell{ Controller = this,Id = "divMNPD1_tblMNPT1_trMNPR5_tdMNPC7",ParentElement = this._divMNPD1TblMNPT1TrMNPR5,ColumnSpan = new IntValueWrapper(2), ChildElements = new MVCViewElementCollection<MVCViewElement>()};
			this.InitializeSelectPortalsElement();
			this._divMNPD1TblMNPT1TrMNPR5TdMNPC7.ChildElements.Add(this._arlSelectPortals);
			this._divMNPD1TblMNPT1TrMNPR5TdMNPC7.ColumnSpan = new IntValueWrapper(2);
		}
	}

	public virtual void InitializeSelectPortalsElement()
	{
		if(this._arlSelectPortals == null)
		{
			StringValueWrapper stringValuewrapper2 = new StringValueWrapper("");
			// Mirrors the markets list but is bound to PortalsIds and AllPortals. An option is
			// selected when its portal Id matches an id stored in PortalsIds.
			this._arlSelectPortals = new MVCViewAddRemoveList("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.arlSelectPortals"){ Controller = this,Id = "arlSelectPortals",Name = "arlSelectPortals",ValueNode = () => this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds,CssClass = "MVCViewListBox",ParentElement = this._divMNPD1TblMNPT1TrMNPR5TdMNPC7,HelpText = stringValuewrapper2,Title = stringValuewrapper2,ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(this.Model.AllPortals, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((PortalModelValueNode item) => new MVCViewOption{Text = item.Value.Name,Value = item.Value.Id,Selected = (this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.HasValue && this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.Value.Exists(delegate(Int64ValueNode inNode){ return inNode.Value.Value.Equals(item.Value.Id.Value); } ))}))};
			// As with markets, the "arlSelectPortals" identifier is attached only when a current
			// template exists and its PortalsIds node is non-null and enabled.
			if(this.Model.CurrentAdministrativeDocumentTemplate.HasValue)
				if(this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds != null)
					if(this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.IsEnabled)
						this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.PortalsIds){Name = "arlSelectPortals"};
		}
	}
} }
