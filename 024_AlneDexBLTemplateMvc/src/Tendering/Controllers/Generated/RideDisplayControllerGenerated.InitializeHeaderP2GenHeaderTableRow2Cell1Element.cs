/*
 * Lazily builds part of a ride display page's view element tree: header table rows 2 and 3, each
 * with a label cell, a field cell and a validation cell, plus the shell of row 4. Each Initialize
 * method creates its element only while its backing field is null. It sets the controller, a DOM
 * Id and a parent read from the parent's field, then initializes its children and adds them.
 * Repeated calls therefore reuse the same instances and never add a child twice. Row 2's field
 * hosts a company business card content zone, and row 3's field shows the current reply's
 * procedure reply name.
 */
using Microsoft.CSharp.RuntimeBinder;

using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Serialization;


using System.Web;
using System.Web.UI;

using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.Archive.Domain;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Entity;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RideDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<RideDisplayModel>
	{
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
		{
			// The null check makes this method idempotent, so the cell and its label are built at
			// most once per controller instance.
			if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				// ParentElement is read from the row field at this moment, so it stays null if
				// this cell is built before its row exists.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2
				};
				// The collection is assigned before the Add below, which needs it.
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built after this cell's field is set, so the label's ParentElement
				// picks up this cell rather than null.
				InitializeOperationOwnerElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblOperationOwner);
			}
		}

		public virtual void InitializeOperationOwnerElement()
		{
			if (this._lblOperationOwner == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Operation Owner : ");
				
				this._lblOperationOwner = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblOperationOwner")
				{
					Controller = this,
					Id = "lblOperationOwner",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper
				};

				// Only a format wrapper gets the data-sentencevalues attribute. Each format value
				// becomes an object with an empty Value1 and the value as Value2, or an empty
				// string when it has none. For example, values "A" and a missing one give
				// [{Value1:"",Value2:"A"},{Value1:"",Value2:""}].
				if(_lblOperationOwner.Text is StringFormatValueWrapper)
				{
					var formatValues = new List<object>();
					var formatValueWrapper = this._lblOperationOwner.Text as StringFormatValueWrapper;
				
					foreach(var valueWrapper in formatValueWrapper.Values)
					{
						formatValues.Add(new
						{
							Value1	= string.Empty,
							Value2	= valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					// The list is serialized as JSON fit for an HTML attribute value.
					this._lblOperationOwner.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				// This is the field column of row 2. Its only child is the business card content
				// zone.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2
				};
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeaderP2GenHeaderTableRow2Cell2BusinessCardElement();
				// The zone is initialized first so that the field added here is not null.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2BusinessCardElement()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard == null)
			{
				// The zone runs in custom mode, targeting the given instance and action. Its three
				// arguments are the model's public operation owner as code, plus the current
				// user's language and culture code. These are read once, when the zone is first
				// built.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard = new MVCViewContentZone(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_ctzBusinessCard",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2,
					Mode = ContentZoneModeEnum.Custom,
					MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
					ActionName = "BusinessCard",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){
						Name = "code",
						Value = MVCViewArgument.ValueFrom(Model.PublicOperationOwner)
					},new MVCViewArgument(){
						Name = "currentLanguage",
						Value = MVCViewArgument.ValueFrom(new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage))
					},new MVCViewArgument(){
						Name = "currentCulture",
						Value = MVCViewArgument.ValueFrom(new StringValueWrapper(UserContext.CurrentUserContext.CultureCode))
					})
				};
				// Service action configuration is looked up for the single key
				// "CompanyBusinessCard.BusinessCard" and applied to the zone just created, so it
				// runs only once, together with the zone's creation.
				GetServiceActionConfiguration(new List<string> {
					"CompanyBusinessCard.BusinessCard"},this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2CtzBusinessCard);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
			{
				// The validation cell gets no ChildElements collection here, unlike the label and
				// field cells.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2
				};
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow3Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow3 == null)
			{
				// Row 3 takes the table field as its parent at creation time, so the table should
				// exist before this runs.
				this._fdsHeaderP2GenTblHeaderTableTrRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3",
					ParentElement = this._fdsHeaderP2GenTblHeaderTable
				};
				// The Add order fixes the column order as label, field, validation. Each cell is
				// initialized just before it is added, so none of the added cells is null.
				_fdsHeaderP2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow3Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1);
				InitializeHeaderP2GenHeaderTableRow3Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2);
				InitializeHeaderP2GenHeaderTableRow3Cell3Element();
				_fdsHeaderP2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell1Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
				};
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRideNameElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblRideName);
			}
		}

		public virtual void InitializeRideNameElement()
		{
			if (this._lblRideName == null)
			{
				// This follows the same pattern as the operation owner label, using a fixed "Ride
				// Name : " caption.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Ride Name : ");
				
				this._lblRideName = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblRideName")
				{
					Controller = this,
					Id = "lblRideName",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell1,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper
				};

				if(_lblRideName.Text is StringFormatValueWrapper)
				{
					var formatValues = new List<object>();
					var formatValueWrapper = this._lblRideName.Text as StringFormatValueWrapper;
				
					foreach(var valueWrapper in formatValueWrapper.Values)
					{
						formatValues.Add(new
						{
							Value1	= string.Empty,
							Value2	= valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					this._lblRideName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
				};
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeaderP2GenHeaderTableRow3Cell2RideNameElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell2RideNameElement()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName == null)
			{
				// The span carries the data value of row 3, next to the ride name label.
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell2_spnRideName",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2
				};
				// The name is used only when both CurrentReply and its ProcedureReplyName have
				// values. Otherwise Text is null. For example, a model with no current reply
				// yields a null Text, which also skips the format branch below, because `is` is
				// false for null.
				_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName.Text = 
					Model.CurrentReply.HasValue &&
					Model.CurrentReply.Value.ProcedureReplyName.HasValue ? 
					Model.CurrentReply.Value.ProcedureReplyName : 
					null;

				// The branch is taken only when the reply name is itself a format wrapper. Its
				// values are then exposed through the same data-sentencevalues JSON as the labels.
				if(_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName.Text is StringFormatValueWrapper)
				{
					var formatValues = new List<object>();
					var formatValueWrapper = this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName.Text as StringFormatValueWrapper;
				
					foreach(var valueWrapper in formatValueWrapper.Values)
					{
						formatValues.Add(new
						{
							Value1	= string.Empty,
							Value2	= valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}

					this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnRideName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
				}
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow3Cell3Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 == null)
			{
				// This is row 3's validation column, built with no child collection, like row 2's.
				this._fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow3_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow3
				};
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow4Element()
		{
			if (this._fdsHeaderP2GenTblHeaderTableTrRow4 == null)
			{
				// Row 4 follows row 3's layout. Its cells are added in label, field, validation
				// order, each right after its initializer runs.
				this._fdsHeaderP2GenTblHeaderTableTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4",
					ParentElement = this._fdsHeaderP2GenTblHeaderTable
				};
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow4Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
				InitializeHeaderP2GenHeaderTableRow4Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
				InitializeHeaderP2GenHeaderTableRow4Cell3Element();
				_fdsHeaderP2GenTblHeaderTableTrRow4.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
			}
		}
	}
}
