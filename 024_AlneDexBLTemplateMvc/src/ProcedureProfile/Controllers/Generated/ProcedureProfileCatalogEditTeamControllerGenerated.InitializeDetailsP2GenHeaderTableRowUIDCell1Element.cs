/*
 * Builds, on demand, part of a view-element tree for a team edit page: a header-table row that
 * pairs a caption label with a read-only label showing the current team's unique identifier, and a
 * row for a default setting that is visible only while the model has no procedure instance. Each
 * Initialize method creates its element only when its backing field is null and points it at its
 * parent's field. Container methods then call their children's initializers and add the results to
 * their child or cell collection, so one call builds the whole subtree once and later calls reuse
 * it. Labels whose text is a format wrapper get their arguments serialized into a
 * data-sentencevalues attribute. The identifier label also writes a node identifier back into the
 * model's identifier node.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Properties;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Controller for TeamsEdit page
	/// </summary>
	public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
	{

	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRowUIDCell1Element()
		{
		   // The null check makes repeated calls do nothing, so the cell and its children are
		   // built once and keep the parent reference they got on the first call.
		   if (_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1 == null)
		   {
			   // ParentElement reads the row field at this moment; if the row has not been created
			   // yet the cell gets a null parent, so the row must be built first, as the row 9
			   // initializer below does before building its cells.
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1 = new MVCViewTableCell((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRowUID_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRowUID					}
				;
			   // The collection must exist before the child is added below, and a fresh collection
			   // is assigned only on this first build.
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			   // The label's initializer reads this cell's field for its ParentElement, so it has
			   // to run after the cell is assigned above.
			   InitializeTeamIntegrationUniqueIdentifierGenElement();
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1.ChildElements.Add(_lblTeamIntegrationUniqueIdentifierGen);
		   };
		}

		/*
		 * Method for Initialization of _lblTeamIntegrationUniqueIdentifierGen label
		 */
		public virtual void InitializeTeamIntegrationUniqueIdentifierGenElement()
		{
			if (_lblTeamIntegrationUniqueIdentifierGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var __localizableText = new StringValueWrapper("Integration Unique Identifier");

				// Component/Native - Initialize with constructor parameters
				_lblTeamIntegrationUniqueIdentifierGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblTeamIntegrationUniqueIdentifierGen") 
				{
					Controller = this,
					Id = "lblTeamIntegrationUniqueIdentifierGen",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1,
					HelpText = __localizableText,
					Title = __localizableText,
					Text = __localizableText,
				AssociatedElementId = "lblIntegrationUniqueIdentifierBox",
					};

				// Sentence values setting
				if (_lblTeamIntegrationUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					// Collects one entry per format argument to send to the client alongside the
					// label.
					List<object> __sentenceValues = new List<object>();
					StringFormatValueWrapper __stringFormatText = _lblTeamIntegrationUniqueIdentifierGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> __stringFormatTextValue in __stringFormatText.Values)
					{
						// Each argument becomes a pair with an empty first part and the argument's
						// value, or an empty string when it has none; for two arguments "a" and an
						// unset one the list is ("", "a"), ("", "").
						__sentenceValues.Add(new Group<string, string>(string.Empty, __stringFormatTextValue.HasValue ? __stringFormatTextValue.Value : string.Empty));
					}
					
					// The list is stored as JSON in the data-sentencevalues attribute, replacing
					// any earlier value under that key.
					_lblTeamIntegrationUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__sentenceValues);
				 }
			};
		}
	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRowUIDCell2Element()
		{
		   if (_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2 == null)
		   {
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2 = new MVCViewTableCell((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRowUID_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRowUID					}
				;
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			   InitializeIntegrationUniqueIdentifierBoxElement();
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2.ChildElements.Add(_lblIntegrationUniqueIdentifierBox);
		   };
		}

		/*
		 * Method for Initialization of _lblIntegrationUniqueIdentifierBox label
		 */
		public virtual void InitializeIntegrationUniqueIdentifierBoxElement()
		{
			// Same build-once rule as the other initializers; the Text and node-id steps below
			// therefore run only on the first call, using the model state at that time.
			if (_lblIntegrationUniqueIdentifierBox == null)
			{
				// Component/Native - Initialize in object initializer
				_lblIntegrationUniqueIdentifierBox = new MVCViewLabel((string) null) 
				{
					Controller = this,
					Id = "lblIntegrationUniqueIdentifierBox",
					ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<ProcedureTeamModel,INode>)Model.CurrentTeam).Value.UniqueIdentifier,
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2					}
				;

				// Text is set from the identifier only when the current team and its identifier
				// node both hold values; otherwise it is null, and the sentence-values branch
				// below is skipped because a null value never matches the is test.
				_lblIntegrationUniqueIdentifierBox.Text = Model.CurrentTeam.HasValue && ((ValueNodeBase<string,INode>)Model.CurrentTeam.Value.UniqueIdentifier).HasValue ? Model.CurrentTeam.Value.UniqueIdentifier : null;

				// Sentence values setting
				if (_lblIntegrationUniqueIdentifierBox.Text is StringFormatValueWrapper)
				{
					List<object> __sentenceValues = new List<object>();
					StringFormatValueWrapper __stringFormatText = _lblIntegrationUniqueIdentifierBox.Text as StringFormatValueWrapper;
					
					// The same argument-to-pair conversion as the caption label, applied to this
					// label's text.
					foreach (IValueWrapper<string> __stringFormatTextValue in __stringFormatText.Values)
					{
						__sentenceValues.Add(new Group<string, string>(string.Empty, __stringFormatTextValue.HasValue ? __stringFormatTextValue.Value : string.Empty));
					}
					
					_lblIntegrationUniqueIdentifierBox.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__sentenceValues);
				 }
				// The node id is registered only when a team is present, its identifier node is
				// not null and that node is enabled; a disabled or missing node keeps whatever
				// NodeId it had.
				if (Model.CurrentTeam.HasValue && Model.CurrentTeam.Value.UniqueIdentifier!= null && Model.CurrentTeam.Value.UniqueIdentifier.IsEnabled)
				{
					// The identifier wraps the model's identifier node and is named after this
					// label's Id, which is also the AssociatedElementId given to the caption
					// label, tying the caption, the value label and the model node together.
					var __dependentNodeId = new MVCViewElementNodeIdentifier(Model.CurrentTeam.Value.UniqueIdentifier);
					__dependentNodeId.Name = "lblIntegrationUniqueIdentifierBox";
					Model.CurrentTeam.Value.UniqueIdentifier.NodeId = __dependentNodeId;
				}
			};
		}
	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRowUIDCell3Element()
		{
		   // The validation cell is only created here; no child elements or collection are set up
		   // for it.
		   if (_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3 == null)
		   {
			   _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3 = new MVCViewTableCell((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRowUID_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRowUID					}
				;
		   };
		}

	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRow9 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRow9Element()
		{
		   if (_fdsDetailsP2GenTblHeaderTableTrRow9 == null)
		   {
			   // IsVisible is a delegate, so it is evaluated each time it is read: the row shows
			   // while Model.ProcedureInstance has no value and hides once it has one.
			   _fdsDetailsP2GenTblHeaderTableTrRow9 = new MVCViewTableRow((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow9",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.ProcedureInstance.HasValue; }),
					ParentElement = _fdsDetailsP2GenTblHeaderTable					}
				;
			   // Cells are added in label, field, validation order, and each is initialized just
			   // before it is added so the Add never receives an unbuilt null field.
			   _fdsDetailsP2GenTblHeaderTableTrRow9.Cells = new MVCViewTableCellCollection();
			   InitializeDetailsP2GenHeaderTableRow9Cell1Element();
			   _fdsDetailsP2GenTblHeaderTableTrRow9.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow9TdCell1);
			   InitializeDetailsP2GenHeaderTableRow9Cell2Element();
			   _fdsDetailsP2GenTblHeaderTableTrRow9.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow9TdCell2);
			   InitializeDetailsP2GenHeaderTableRow9Cell3Element();
			   _fdsDetailsP2GenTblHeaderTableTrRow9.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow9TdCell3);
		   };
		}
	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRow9Cell1Element()
		{
		   // Build-once check like the other cells; the parent row field is read only on this
		   // first call.
		   if (_fdsDetailsP2GenTblHeaderTableTrRow9TdCell1 == null)
		   {
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1 = new MVCViewTableCell((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow9_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow9					}
				;
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			   // Must follow the cell assignment above, because the label takes this cell's field
			   // as its parent.
			   InitializeDefaultGenElement();
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1.ChildElements.Add(_lblDefaultGen);
		   };
		}

		/*
		 * Method for Initialization of _lblDefaultGen label
		 */
		public virtual void InitializeDefaultGenElement()
		{
			if (_lblDefaultGen == null)
			{
				// As with the identifier caption, one wrapper supplies help text, title and text
				// together.
				var __localizableText = new StringValueWrapper("Set as Default");

				// Component/Native - Initialize with constructor parameters
				_lblDefaultGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblDefaultGen") 
				{
					Controller = this,
					Id = "lblDefaultGen",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1,
					HelpText = __localizableText,
					Title = __localizableText,
					Text = __localizableText,
					};

				// Sentence values setting
				if (_lblDefaultGen.Text is StringFormatValueWrapper)
				{
					List<object> __sentenceValues = new List<object>();
					StringFormatValueWrapper __stringFormatText = _lblDefaultGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> __stringFormatTextValue in __stringFormatText.Values)
					{
						// Unset format arguments are sent as empty strings rather than dropped, so
						// the list length always equals the argument count.
						__sentenceValues.Add(new Group<string, string>(string.Empty, __stringFormatTextValue.HasValue ? __stringFormatTextValue.Value : string.Empty));
					}
					
					// Serialized into the same data-sentencevalues attribute name used by the
					// other labels in this row group.
					_lblDefaultGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(__sentenceValues);
				 }
			};
		}
	    /*
		 * Method for Initialization of _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2 
		 * 
		 */
		public virtual void InitializeDetailsP2GenHeaderTableRow9Cell2Element()
		{
		   // Build-once check for the field cell of row 9; repeated calls leave the existing cell
		   // and its contents unchanged.
		   if (_fdsDetailsP2GenTblHeaderTableTrRow9TdCell2 == null)
		   {
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2 = new MVCViewTableCell((string) null) 
			   {
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow9_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow9					}
				;
			   // The collection is created before InitializeDefaultP2GenElement runs, so the
			   // element it builds can be added right after.
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			   InitializeDefaultP2GenElement();
			   // The element added here is whatever InitializeDefaultP2GenElement left in
			   // _rdbgDefaultP2Gen; this cell does not check it for null before adding it.
			   _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2.ChildElements.Add(_rdbgDefaultP2Gen);
		   };
		}
	}
}
