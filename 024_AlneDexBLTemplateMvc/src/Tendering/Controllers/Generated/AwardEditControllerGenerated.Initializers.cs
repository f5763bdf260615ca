/*
 * Builds the view elements for the qualification result column of each row and for the
 * participants header table on the award edit page. Per-row methods take a parent element, the
 * row's query result node and the row index, and return new elements each call. Each row element's
 * id embeds the index, so every row gets distinct ids. The participants table methods work
 * differently: each fills a controller field only while that field is null, builds its children
 * through the next initializer, and registers the element by name with AddViewElementInstance. The
 * table is built top down, table then row then cells then context menu, so that each child can
 * read its parent field when it is created.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MVCLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Domain;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.BI.Mvc.Lib;
using AlneDex.ProcurementProcedureDocuments.MetaModel;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller AwardEditControllerGenerated.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region Initializers
		/// <summary>
		/// Returns a text/javascript script element with empty text; for row index 3 its id is
		/// "tdQualificationItemResultCol_divQualificationItemResulButtonsDiv_3_scrIsQualifiedItemScript".
		/// </summary>
		public virtual MVCViewScript InitializeQualificationItemResultColQualificationItemResulButtonsDivIsQualifiedItemScriptElement(MVCViewElement parent, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
		{
			return new MVCViewScript()
			{
				Controller = this,
				Id = string.Format("tdQualificationItemResultCol_divQualificationItemResulButtonsDiv_{0}_scrIsQualifiedItemScript", rowIdxPartyAndItemsQualificationList),
				ParentElement = parent,
				AddAttributes = {
					[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript")
				},
				Text = new StringValueWrapper(@"")
			};
		}
		/// <summary>
		/// Builds the div that holds the Yes and No labels for one row and passes the same item and
		/// row index down to both.
		/// </summary>
		public virtual MVCViewDiv InitializeQualificationItemResultColQualificationItemResulLabelDivElement(MVCViewElement qualificationItemResultColColumn, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
		{
			MVCViewDiv qualificationItemResultColQualificationItemResulLabelDiv = new MVCViewDiv()
			{
				Controller = this,
				Id = string.Format("tdQualificationItemResultCol_divQualificationItemResulLabelDiv_{0}", rowIdxPartyAndItemsQualificationList),
				IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentAward.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.None) && !object.Equals(Model.CurrentAward.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Auditing) || !object.Equals(Model.AssessmentState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract.None)),
				ParentElement = qualificationItemResultColColumn
			};
			// The collection must exist before the two Add calls below.
			qualificationItemResultColQualificationItemResulLabelDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Both labels are always added, and their visibility delegates decide which one shows.
			qualificationItemResultColQualificationItemResulLabelDiv.ChildElements.Add(InitializeIsQualifiedItemElement(qualificationItemResultColQualificationItemResulLabelDiv, item, rowIdxPartyAndItemsQualificationList));
			qualificationItemResultColQualificationItemResulLabelDiv.ChildElements.Add(InitializeNotQualifiedItemElement(qualificationItemResultColQualificationItemResulLabelDiv, item, rowIdxPartyAndItemsQualificationList));
			return qualificationItemResultColQualificationItemResulLabelDiv;
		}
		public virtual MVCViewLabel InitializeIsQualifiedItemElement(MVCViewElement parent, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
		{
			// One wrapper serves as help text, title and text, so all three show the same "Yes".
			StringValueWrapper toolTipText = new StringValueWrapper("Yes");
			MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblIsQualifiedItem@")
			{
				Controller = this,
				Id = string.Format("lblIsQualifiedItem_{0}", rowIdxPartyAndItemsQualificationList),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.IsQualified.Value.Value),
				ParentElement = parent,
				HelpText = toolTipText,
				Title = toolTipText,
				Text = toolTipText 
			};
			// Runs only when the label text is a format wrapper. It then writes each format value
			// as an object with an empty type and the value, or an empty string when none is set,
			// into the data-sentencevalues attribute as JSON.
			if (label.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var formatVariables = label.Text as StringFormatValueWrapper;
				foreach (	var var in formatVariables.Values) 
				{
					sentenceValues.Add(new { type = string.Empty, value = var.HasValue ? var.Value : string.Empty } );
				}
				label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return label;
		}
		/// <summary>
		/// The counterpart of the Yes label, built in the same way with "No" as its text.
		/// </summary>
		public virtual MVCViewLabel InitializeNotQualifiedItemElement(MVCViewElement parent, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyAndItemsQualificationList)
		{
			StringValueWrapper toolTipText = new StringValueWrapper("No");
			MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblNotQualifiedItem@")
			{
				Controller = this,
				Id = string.Format("lblNotQualifiedItem_{0}", rowIdxPartyAndItemsQualificationList),
				IsVisible = new DelegateValueWrapper<bool?>(() => false == item.Value.IsQualified.Value.Value),
				ParentElement = parent,
				HelpText = toolTipText,
				Title = toolTipText,
				Text = toolTipText 
			};
			if (label.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var formatVariables = label.Text as StringFormatValueWrapper;
				foreach (	var var in formatVariables.Values) 
				{
					sentenceValues.Add(new { type = string.Empty, value = var.HasValue ? var.Value : string.Empty } );
				}
				label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return label;
		}
		/// <summary>
		/// Builds the participants table once. Later calls see a non-null field and do nothing, so
		/// the table is registered only once.
		/// </summary>
		public virtual void InitializePartyAndItemsQualificationParticipantsElement()
		{
			if (_tblPartyAndItemsQualificationParticipants == null)
			{
				_tblPartyAndItemsQualificationParticipants = new MVCViewTable()
				{
					Controller = this,
					Id = @"tblPartyAndItemsQualificationParticipants",
					Width = Unit.Parse("100%"),
					ParentElement = _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget//Initialize in parent element's Initialize method
				};
				// The table field is assigned before the row initializer is called, so the row's
				// ParentElement picks up this table instead of null.
				_tblPartyAndItemsQualificationParticipants.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// After this call the row field is set, so the Add below adds a built row.
				InitializePartyAndItemsQualificationParticipantsRow1Element();
				_tblPartyAndItemsQualificationParticipants.ChildElements.Add(_tblPartyAndItemsQualificationParticipantsTrRow1);
				AddViewElementInstance("PartyAndItemsQualificationParticipants", _tblPartyAndItemsQualificationParticipants);
			}
		}

		/// <summary>
		/// Builds the table's single row with two cells. Like the other table initializers, it
		/// returns early once its field is set.
		/// </summary>
		public virtual void InitializePartyAndItemsQualificationParticipantsRow1Element()
		{
			if (_tblPartyAndItemsQualificationParticipantsTrRow1 == null)
			{
				_tblPartyAndItemsQualificationParticipantsTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblPartyAndItemsQualificationParticipants_trRow1",
					ParentElement = _tblPartyAndItemsQualificationParticipants//Initialize in parent element's Initialize method
				};
				// The cells are created in order, the 90% cell first and then the 10% cell, and
				// each is added right after its initializer fills its field.
				_tblPartyAndItemsQualificationParticipantsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializePartyAndItemsQualificationParticipantsRow1Cell1Element();
				_tblPartyAndItemsQualificationParticipantsTrRow1.Cells.Add(_tblPartyAndItemsQualificationParticipantsTrRow1TdCell1);
				InitializePartyAndItemsQualificationParticipantsRow1Cell2Element();
				_tblPartyAndItemsQualificationParticipantsTrRow1.Cells.Add(_tblPartyAndItemsQualificationParticipantsTrRow1TdCell2);
				AddViewElementInstance("PartyAndItemsQualificationParticipantsRow1", _tblPartyAndItemsQualificationParticipantsTrRow1);
			}
		}

		/// <summary>
		/// The wide left cell has no children here. It is only created and registered under its
		/// name.
		/// </summary>
		public virtual void InitializePartyAndItemsQualificationParticipantsRow1Cell1Element()
		{
			if (_tblPartyAndItemsQualificationParticipantsTrRow1TdCell1 == null)
			{
				_tblPartyAndItemsQualificationParticipantsTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblPartyAndItemsQualificationParticipants_trRow1_tdCell1",
					Width = Unit.Parse("90%"),
					ParentElement = _tblPartyAndItemsQualificationParticipantsTrRow1//Initialize in parent element's Initialize method
				};
				AddViewElementInstance("PartyAndItemsQualificationParticipantsRow1Cell1", _tblPartyAndItemsQualificationParticipantsTrRow1TdCell1);
			}
		}

		/// <summary>
		/// The narrow right-aligned cell holds the options context menu. It creates its child
		/// collection before calling the menu initializer.
		/// </summary>
		public virtual void InitializePartyAndItemsQualificationParticipantsRow1Cell2Element()
		{
			if (_tblPartyAndItemsQualificationParticipantsTrRow1TdCell2 == null)
			{
				_tblPartyAndItemsQualificationParticipantsTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblPartyAndItemsQualificationParticipants_trRow1_tdCell2",
					CssClass = @"TextAlignRight",
					Width = Unit.Parse("10%"),
					ParentElement = _tblPartyAndItemsQualificationParticipantsTrRow1//Initialize in parent element's Initialize method
				};
				_tblPartyAndItemsQualificationParticipantsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills the menu field so that the Add below adds the menu and not null.
				InitializePIQParticipantsOptionsElement();
				_tblPartyAndItemsQualificationParticipantsTrRow1TdCell2.ChildElements.Add(_cmPIQParticipantsOptions);
				AddViewElementInstance("PartyAndItemsQualificationParticipantsRow1Cell2", _tblPartyAndItemsQualificationParticipantsTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Creates the context menu last, with this cell as its parent. The "pull-right" class
		/// together with the cell's TextAlignRight class pushes it to the right edge.
		/// </summary>
		public virtual void InitializePIQParticipantsOptionsElement()
		{
			if (_cmPIQParticipantsOptions == null)
			{
				_cmPIQParticipantsOptions = new MVCViewContextMenu()
				{
					Controller = this,
					Id = @"cmPIQParticipantsOptions",
					CssClass = "ContextMenu4 pull-right",
					ParentElement = _tblPartyAndItemsQualificationParticipantsTrRow1TdCell2//Initialize in parent element's Initialize method
				};
				AddViewElementInstance("PIQParticipantsOptions", _cmPIQParticipantsOptions);
			}
		}
		#endregion Initializers
	}
}
