/*
 * Builds part of the view-element tree for the negotiation request edit screen. One method creates
 * a fresh checkbox for each row of a lots grid, binds it to that row's LotReplied value and makes
 * a click send an AJAX GET to the ReplyToLot action. The other methods build a chain on demand:
 * fieldset, then table, then rows, then cells, then a label and the _rdbgInvitationScope element.
 * Each of these methods creates its element once, stores it in a field, builds its children and
 * registers it with AddViewElementInstance. A child's ParentElement is read from its parent's
 * field when the child is created. Calling a child initializer before its parent has been built
 * therefore leaves ParentElement null.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.EntitiesBase;
using System;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HTML;
using Fenlalio.Translator.Services.Contracts.Generated;
using AlneDex.CommonBusiness.MetaModels.Generated;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.ReferenceData.Services.Contracts.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using AlneDex.Mvc.Community.Enumerations;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Defines generated part of a controller responsible for 'Tendering' 'Negotiation Request Edit' screen.
	/// </summary>
	/// <remarks>
	/// File from the _generated folder should always be generated, and never changed manually.
	/// </remarks>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        		/// <summary>
		/// Holds element of type 'checkBox' and name 'chkLotRepliedP3Gen'
		/// </summary>
		public virtual MVCViewCheckBox InitializeLotRepliedP3GenElement(MVCViewElement lotsNegotiateColumn, LotModelValueNode item, int rowIdxReplyLotsGrid)
		{
			// One empty wrapper instance is shared by HelpText and Title, so the two properties
			// refer to the same object.
			StringValueWrapper in_helpText = new StringValueWrapper("");
			MVCViewCheckBox checkBoxInstance;
	    	
    		// The checkbox is not cached in a field, so each call returns a new instance. The row
    		// index keeps Id and Name unique per row: row 3 gives "chkLotRepliedP3Gen_3".
    		checkBoxInstance = new MVCViewCheckBox("BusinessLine.Tendering.NegotiationRequestEdit.chkLotRepliedP3Gen@")
			{
				Controller = this, Id = $"chkLotRepliedP3Gen_{rowIdxReplyLotsGrid}", Name = $"chkLotRepliedP3Gen_{rowIdxReplyLotsGrid}", ValueNode = () => item.Value.LotReplied, ParentElement = lotsNegotiateColumn, HelpText = in_helpText, Title = in_helpText
			};
			// The lot identifier is read now and stored in the argument, so a click sends the
			// value the row had when the element was built. BlockForm is set for the duration of
			// the call.
			checkBoxInstance.OnClick.Add(new MVCViewElementCallActionTrigger
            {
            	AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "ReplyToLot", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection
            	(new[] {
					new MVCViewArgument { Name = "lotIdentifier", Value = item.Value.Identifier }
            	})});
            // Only rows that have a value and an enabled, non-null LotReplied node get a node
            // identifier. Other nodes keep whatever NodeId they already had.
            if(item.HasValue && item.Value.LotReplied != null && item.Value.LotReplied.IsEnabled)
            {
            	MVCViewElementNodeIdentifier chkLotRepliedP3GenViewElementNodeId = new MVCViewElementNodeIdentifier(item.Value.LotReplied);
            	// The node's name is set to the checkbox's own Id and Name string, so the model
            	// node and the element carry the same per-row name.
            	chkLotRepliedP3GenViewElementNodeId.Name = $"chkLotRepliedP3Gen_{rowIdxReplyLotsGrid}";
            	item.Value.LotReplied.NodeId = chkLotRepliedP3GenViewElementNodeId;
            }

			// Hands the ReplyToLot service action name and the checkbox to the base class before
			// the checkbox is returned.
			base.GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.ReplyToLot" },checkBoxInstance);
			return checkBoxInstance;
		}

		/// <summary>
		/// Holds element of type 'fieldSet' and id/name 'fdsInvitationScopeP2Gen'
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenElement()
		{
			// The null check makes repeat calls do nothing, so the fieldset and its subtree are
			// built at most once per controller instance.
			if(_fdsInvitationScopeP2Gen == null) 
			{
				// The one "Invitation Scope" wrapper is used as help text, title and legend.
				// SentenceCode separately names the help-text sentence.
				StringValueWrapper in_helpText = new StringValueWrapper("Invitation Scope");
				var controllerOfView = this;
				// ParentElement takes whatever _stpParticipants holds at this moment, so that
				// element should already be built.
				_fdsInvitationScopeP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsInvitationScopeP2Gen")
				{
					Controller = this, Id = "fdsInvitationScopeP2Gen", ParentElement = _stpParticipants, HelpText = in_helpText, Title = in_helpText, Legend = in_helpText, SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsInvitationScopeP2Gen.ScreenElementHelpText"
				};
				// The collection must exist before the child initializer runs, and
				// _fdsInvitationScopeP2Gen is already assigned, so the table picks it up as its
				// parent.
				_fdsInvitationScopeP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInvitationScopeP2GenTableInvitationScopeElement();
				_fdsInvitationScopeP2Gen.ChildElements.Add(_fdsInvitationScopeP2GenTblTableInvitationScope);
				// Registration happens after the subtree is built, so every descendant registers
				// before this fieldset does.
				base.AddViewElementInstance("InvitationScopeP2Gen",_fdsInvitationScopeP2Gen);

			}
		}

		/// <summary>
		/// Holds element of type 'table' and id/name 'fdsInvitationScopeP2Gen_tblTableInvitationScope'
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeElement()
		{
			if(_fdsInvitationScopeP2GenTblTableInvitationScope == null) 
			{
				var controllerOfView = this;
				// The table and its rows and cells are constructed with a null argument, unlike
				// the fieldset and label, which receive a key string.
				controllerOfView._fdsInvitationScopeP2GenTblTableInvitationScope = new MVCViewTable(null)
				{
					Controller = this, Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope", ParentElement = _fdsInvitationScopeP2Gen
				};
				_fdsInvitationScopeP2GenTblTableInvitationScope.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are built and appended one after the other, so row 1 always precedes row 2
				// in ChildElements.
				InitializeInvitationScopeP2GenTableInvitationScopeRow1Element();
				_fdsInvitationScopeP2GenTblTableInvitationScope.ChildElements.Add(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1);
				InitializeInvitationScopeP2GenTableInvitationScopeRow2Element();
				_fdsInvitationScopeP2GenTblTableInvitationScope.ChildElements.Add(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2);
				base.AddViewElementInstance("InvitationScopeP2GenTableInvitationScope",_fdsInvitationScopeP2GenTblTableInvitationScope);

			}
		}

		/// <summary>
		/// Holds element of type 'tableRow' and id/name 'fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1'
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeRow1Element()
		{
			if(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1 == null) 
			{
				var controllerOfView = this;
				controllerOfView._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this, Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1", ParentElement = _fdsInvitationScopeP2GenTblTableInvitationScope
				};
				// Table rows hold their children in Cells, a dedicated cell collection, rather
				// than ChildElements.
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeInvitationScopeP2GenTableInvitationScopeRow1Cell1Element();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1.Cells.Add(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1);
				InitializeInvitationScopeP2GenTableInvitationScopeRow1Cell2Element();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1.Cells.Add(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2);
				base.AddViewElementInstance("InvitationScopeP2GenTableInvitationScopeRow1",_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1);

			}
		}

		/// <summary>
		/// Holds element of type 'tableCell' and id/name 'fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1_tdCell1'
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeRow1Cell1Element()
		{
			if(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1 == null) 
			{
				var controllerOfView = this;
				controllerOfView._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1
				};
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label reads this cell's field as its parent, and the field was assigned just
				// above.
				InitializeDefineBidsToBeNegotiatedGenElement();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1.ChildElements.Add(_lblDefineBidsToBeNegotiatedGen);
				base.AddViewElementInstance("InvitationScopeP2GenTableInvitationScopeRow1Cell1",_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1);

			}
		}

		/// <summary>
		/// Holds element of type 'label' and id/name 'lblDefineBidsToBeNegotiatedGen'
		/// </summary>
		public virtual void InitializeDefineBidsToBeNegotiatedGenElement()
		{
			if(_lblDefineBidsToBeNegotiatedGen == null) 
			{
				// The same wrapper supplies the label's visible text, help text and title.
				StringValueWrapper in_text = new StringValueWrapper("Define Bids to be negotiated:");
				var controllerOfView = this;
				_lblDefineBidsToBeNegotiatedGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblDefineBidsToBeNegotiatedGen")
				{
					Controller = this, Id = "lblDefineBidsToBeNegotiatedGen", ParentElement = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1, HelpText = in_text, Title = in_text, Text = in_text
				};
				
				// Only a StringFormatValueWrapper text gets a data-sentencevalues attribute; any
				// other wrapper type skips this block.
				if (_lblDefineBidsToBeNegotiatedGen.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValuesSerialized = new List<object>();
					StringFormatValueWrapper wrapper = _lblDefineBidsToBeNegotiatedGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> lblDefineBidsToBeNegotiatedGenStringValextendedFormat in wrapper.Values) 
					{ 
						// Each format value becomes an object with an empty key and its value, or
						// an empty string when it has none. For values "A" and an unset one, the
						// list becomes [{key:"",value:"A"},{key:"",value:""}].
						sentenceValuesSerialized.Add(new { key = String.Empty, value = lblDefineBidsToBeNegotiatedGenStringValextendedFormat.HasValue ? lblDefineBidsToBeNegotiatedGenStringValextendedFormat.Value : String.Empty });
					}
					// The list is serialized by JsonHelper into a form meant for an HTML
					// attribute, stored under "data-sentencevalues".
					_lblDefineBidsToBeNegotiatedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesSerialized);
				}
				// The label registers under "DefineBidsToBeNegotiatedGen", the name without its
				// "lbl" prefix, following the same key pattern as the other elements.
				base.AddViewElementInstance("DefineBidsToBeNegotiatedGen",_lblDefineBidsToBeNegotiatedGen);

			}
		}
		


		/// <summary>
		/// Holds element of type 'tableCell' and id/name 'fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1_tdCell2'
		/// </summary>
		public virtual void InitializeInvitationScopeP2GenTableInvitationScopeRow1Cell2Element()
		{
			// Same build-once guard as the first cell; this second cell of row 1 holds the input
			// side of the row.
			if(_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2 == null) 
			{
				var controllerOfView = this;
				controllerOfView._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "fdsInvitationScopeP2Gen_tblTableInvitationScope_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1
				};
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeInvitationScopeElement must assign _rdbgInvitationScope before the
				// next line adds it to the cell.
				InitializeInvitationScopeElement();
				_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2.ChildElements.Add(_rdbgInvitationScope);
				// The cell registers only after its child element has been created and added.
				base.AddViewElementInstance("InvitationScopeP2GenTableInvitationScopeRow1Cell2",_fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2);

			}
		}

    }
}
