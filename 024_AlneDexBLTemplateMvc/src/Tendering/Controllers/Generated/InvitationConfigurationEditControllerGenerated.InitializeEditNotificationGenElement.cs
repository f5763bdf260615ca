/*
 * Builds part of the view-element tree for the invitation configuration edit form: a hidden
 * edit-notification button, a separator row with one cell, and a notification message row whose
 * cell holds a hidden text area bound to the current request invitation's notification message.
 * Each initializer creates its element only while its backing field is null. It then sets the
 * controller and parent, creates and attaches any children, and registers the element under a name
 * through AddViewElementInstance. CleanElements nulls the backing fields so that later initializer
 * calls build the elements again. SetModelDefaultValues fills in model properties that have no
 * value yet.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Repository;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ActionParameters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.MetaModels.Generated;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// 	 <p>Main controller used for the InvitationConfigurationEdit form in "BusinessLine.Tendering" namespace</p>
	///  
	/// </summary>
	public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
	{
		/// <summary>
		/// 
		///         Initialize the 'EditNotificationGen' form element.
		///     
		/// </summary>	    
		public virtual void InitializeEditNotificationGenElement()
		{
			// The null check makes the method idempotent. A second call keeps the existing button
			// and does not register it again, and only nulling the field, as CleanElements does,
			// lets the button be rebuilt.
			if (_btnEditNotificationGen == null)
			{
			    // One wrapper instance is shared by HelpText, Title and Text, so all three carry
			    // the same caption.
			    var btnEditNotificationGenDefaultValueWrapper = new StringValueWrapper("Edit Notification");
				// IsVisible always evaluates to false, so the button is built and registered but
				// hidden. ParentElement takes the edit-notification cell field as it is at this
				// moment, which is null if that cell has not been initialized yet.
				_btnEditNotificationGen = new MVCViewButton("BusinessLine.Tendering.InvitationConfigurationEdit.btnEditNotificationGen")
				{
				    Controller = this as MVCControllerBase,
					Id = "btnEditNotificationGen",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  false ),
					ParentElement = _trEditNotificationRowTdEditNotificationCell,
					HelpText = btnEditNotificationGenDefaultValueWrapper,
					Title = btnEditNotificationGenDefaultValueWrapper,
					Text = btnEditNotificationGenDefaultValueWrapper
				};
				// This block runs only when Text holds a StringFormatValueWrapper. In that case
				// each of its values is copied into a plain object list for the client.
				if (_btnEditNotificationGen.Text is StringFormatValueWrapper)
				{
				    var _tempList = new List<object> ();
				    var span = _btnEditNotificationGen.Text as StringFormatValueWrapper;
				    foreach(var value in span.Values)
				    {
				        // Each entry has an empty type, and an absent value becomes an empty
				        // string. For example, values "a" and one without a value produce two
				        // objects: {type:"", value:"a"} and {type:"", value:""}.
				        _tempList.Add(new
                        {
                            type = string.Empty, 
                            value = value.HasValue ? value.Value : string.Empty
                        });
				    }

				    // The list is serialized with the library's HTML-attribute JSON helper and
				    // stored on the button's data-sentencevalues attribute, so the values are
				    // emitted with the button's markup.
				    _btnEditNotificationGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempList);
				}
				
				// Registration comes last, after all properties and attributes are set, so the
				// registered instance is complete.
				AddViewElementInstance("EditNotificationGen", _btnEditNotificationGen);
			}
		}
		
		/// <summary>
		/// 
		///         Initialize the 'NotificationMessageP2GenNotificationMessageRowSeparator2' form element.
		///     
		/// </summary>	    
		public virtual void InitializeNotificationMessageP2GenNotificationMessageRowSeparator2Element()
		{
			// The separator row is created only once while its field is set, so repeated calls
			// neither duplicate the row nor re-add its cell.
			if (_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2 == null)
			{
				// The row field is assigned before its cell is initialized, because the cell
				// initializer reads this field as its ParentElement. Initializing the cell first
				// would leave the cell with a null parent.
				_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2 = new MVCViewTableRow(null)
				{
				    Controller = this as MVCControllerBase,
					Id = "fdsNotificationMessageP2Gen_tblNotificationMessage_trRowSeparator2",
					ParentElement = _fdsNotificationMessageP2GenTblNotificationMessage
				};
				    
				// The cell collection has to exist before the Add below, or that call would have
				// nothing to add to.
				_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2.Cells = new MVCViewTableCellCollection ();
				// If the cell was already initialized, this call does nothing, and the existing
				// cell instance is the one added to the row.
				InitializeNotificationMessageP2GenNotificationMessageRowSeparator2Cell1Element ();
				
				_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2.Cells.Add (_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1);
				AddViewElementInstance("NotificationMessageP2GenNotificationMessageRowSeparator2", _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2);
			}
		}
		
		/// <summary>
		/// 
		///         Initialize the 'NotificationMessageP2GenNotificationMessageRowSeparator2Cell1' form element.
		///     
		/// </summary>	    
		public virtual void InitializeNotificationMessageP2GenNotificationMessageRowSeparator2Cell1Element()
		{
			if (_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1 == null)
			{
				// The parent is read from the row field, so it is only non-null when the row
				// initializer has already assigned that field before calling here.
				_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1 = new MVCViewTableCell(null)
				{
				    Controller = this as MVCControllerBase,
					Id = "fdsNotificationMessageP2Gen_tblNotificationMessage_trRowSeparator2_tdCell1",
					ParentElement = _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2
				};
				    
				// The cell is registered under its own name, separately from the row that contains
				// it.
				AddViewElementInstance("NotificationMessageP2GenNotificationMessageRowSeparator2Cell1", _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// 
		///         Initialize the 'NotificationMessageRow' form element.
		///     
		/// </summary>	    
		public virtual void InitializeNotificationMessageRowElement()
		{
			// Same lazy pattern as the other rows: the row, its cell collection and its single
			// cell are built together only while the field is null.
			if (_trNotificationMessageRow == null)
			{
				// The row is assigned to its field before the cell initializer runs, because that
				// initializer uses this field as the cell's parent.
				_trNotificationMessageRow = new MVCViewTableRow(null)
				{
				    Controller = this as MVCControllerBase,
					Id = "trNotificationMessageRow",
					ParentElement = _fdsNotificationMessageP2GenTblNotificationMessage
				};
				    
				_trNotificationMessageRow.Cells = new MVCViewTableCellCollection ();
				// This builds the message cell, and through it the text area, so the whole row
				// subtree exists before the Add below.
				InitializeNotificationMessageRowNotificationMessageCellElement ();
				
				_trNotificationMessageRow.Cells.Add (_trNotificationMessageRowTdNotificationMessageCell);
				AddViewElementInstance("NotificationMessageRow", _trNotificationMessageRow);
			}
		}
		
		/// <summary>
		/// 
		///         Initialize the 'NotificationMessageRowNotificationMessageCell' form element.
		///     
		/// </summary>	    
		public virtual void InitializeNotificationMessageRowNotificationMessageCellElement()
		{
			// The cell is built only while its field is null.
			if (_trNotificationMessageRowTdNotificationMessageCell == null)
			{
				_trNotificationMessageRowTdNotificationMessageCell = new MVCViewTableCell(null)
				{
				    Controller = this as MVCControllerBase,
					Id = "trNotificationMessageRow_tdNotificationMessageCell",
					ParentElement = _trNotificationMessageRow
				};
				    
				// The cell holds child elements rather than being a plain separator, so its
				// collection is created before the text area is added.
				_trNotificationMessageRowTdNotificationMessageCell.ChildElements = new MVCViewElementCollection ();
				// The text area initializer reads this cell's field as its parent, which is why
				// the cell is assigned before this call.
				InitializeNotificationMessageAreaElement ();
				_trNotificationMessageRowTdNotificationMessageCell.ChildElements.Add (_txaNotificationMessageArea);
				AddViewElementInstance("NotificationMessageRowNotificationMessageCell", _trNotificationMessageRowTdNotificationMessageCell);
			}
		}
		
		/// <summary>
		/// 
		///         Initialize the 'NotificationMessageArea' form element.
		///     
		/// </summary>	    
		public virtual void InitializeNotificationMessageAreaElement()
		{
			// The text area is built only while its field is null, so the model node gets its
			// identifier at most once per build.
			if (_txaNotificationMessageArea == null)
			{
			    // An empty-string wrapper is shared by HelpText and Title, so neither shows any
			    // text.
			    var txaNotificationMessageAreaDefaultValueWrapper = new StringValueWrapper("");
				// Value copies the notification message node once, at construction. ValueNode is a
				// delegate that looks up Model.CurrentRequestInvitations.Value.NotificationMessage
				// again each time it is invoked. The area is always hidden, is limited to 500
				// characters and is rendered with 5 rows.
				_txaNotificationMessageArea = new MVCViewTextArea("BusinessLine.Tendering.InvitationConfigurationEdit.txaNotificationMessageArea")
				{
				    Controller = this as MVCControllerBase,
					Id = "txaNotificationMessageArea",
					Name = "txaNotificationMessageArea",
					ValueNode = () => { return Model.CurrentRequestInvitations.Value.NotificationMessage; },
					IsVisible = new DelegateValueWrapper<bool?>(() =>  false ),
					ParentElement = _trNotificationMessageRowTdNotificationMessageCell,
					HelpText = txaNotificationMessageAreaDefaultValueWrapper,
					Title = txaNotificationMessageAreaDefaultValueWrapper,
					Value = Model.CurrentRequestInvitations.Value.NotificationMessage,
					MaxLength = 500,
					Rows = new ShortValueWrapper ((short)5)
				};
				
				// The identifier is attached only when the invitations value is present, its
				// notification message node is non-null, and that node is enabled. If any of these
				// conditions fails, the node keeps whatever NodeId it had before.
				if(Model.CurrentRequestInvitations.HasValue &&
				   Model.CurrentRequestInvitations.Value.NotificationMessage != null &&
				   Model.CurrentRequestInvitations.Value.NotificationMessage.IsEnabled)
				{
				    // The identifier is built from the model node and named after the text area's
				    // Name. Storing it on the node's NodeId links the node to the form field
				    // "txaNotificationMessageArea".
				    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.NotificationMessage);
				    identifier.Name = _txaNotificationMessageArea.Name;
				    Model.CurrentRequestInvitations.Value.NotificationMessage.NodeId = identifier;
				}		
				
				AddViewElementInstance("NotificationMessageArea", _txaNotificationMessageArea);
			}
		}
		
		/// <summary>
		///   Initializes the elements, one by one.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then the form's root element, and finally
			// OnAfterInitializeElements. This order lets the hook work on elements that have
			// already been created.
			base.InitializeElements();
			InitializeInvitationConfigurationElement ();
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns null, the default for this interface type, for every key and element. A derived
		/// controller can override it to supply a placeholder value.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue (string key, MVCViewElement element)
		{
		    IValueWrapper<string> result = default(IValueWrapper<string>);
		    var perspective = Model.CurrentPerspective;	          
			return result;
		}
		
		/// <summary>
		/// Returns null, the default for this interface type, for every key. An override can supply
		/// help text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText (string key)
		{
		    IValueWrapper<string> result = default(IValueWrapper<string>);
		    var perspective = Model.CurrentPerspective;	          
			return result;
		}
		
		/// <summary>
		/// Returns null, the default for this interface type, for every key. An override can supply
		/// a tooltip.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip (string key)
		{
		    IValueWrapper<string> result = default(IValueWrapper<string>);
		    var perspective = Model.CurrentPerspective;	          
			return result;
		}
		
		/// <summary>
		/// Setting these fields to null reverses the lazy initialization: the next call to each
		/// initializer creates a new element instead of reusing the old one. A new field added to
		/// the form needs a matching line here, or its element would keep its old instance across a
		/// rebuild.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmInvitationConfiguration = null;
			_frmInvitationConfigurationTblInvitationTable = null;
			_trRow1 = null;
			_trRow1TdCell1 = null;
			_fdsInvitationScopeP2Gen = null;
			_fdsInvitationScopeP2GenTblInvitationScopeTable = null;
			_trInvitationScopeRow = null;
			_trInvitationScopeRowTdInvitationScopeLabelCell = null;
			_lblInvitationScopeGen = null;
			_trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation = null;
			_trInvitationScopeRowTdInvitationScopeCell = null;
			_rdbgInvitationScope = null;
			_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations = null;
			_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations = null;
			_trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitedCategories = null;
			_trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitedCategories = null;
			_trPublicScopeRow = null;
			_trPublicScopeRowTdPublicScopeCell1 = null;
			_spnPublicScopeCell1 = null;
			_tdPublicScopeCell2 = null;
			_chkPublicScopeCkb = null;
			_lblPublicCkbLabel = null;
			_tdPublicScopeCell2BrkBreakLine1 = null;
			_trCategoryInvitationRow = null;
			_trCategoryInvitationRowTdCategoryInvitationCell1 = null;
			_spnCategoryInvitationLabel = null;
			_trCategoryInvitationRowTdCategoryInvitationCell2 = null;
			_rdbgCategoryInvitationRadioButton = null;
			_trCategoryInvitationTableRow = null;
			_trCategoryInvitationTableRowTdCell1 = null;
			_spnCategoryInvitationTableLabel = null;
			_trCategoryInvitationTableRowTdCell2 = null;
			_tblCategoryInvitationTableGrid = null;
			_tblCategoryInvitationTableGridTrCategoriesGridRow = null;
			_tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = null;
			_tblCategoryInvitationTableGridTrCategoriesButtonsRow = null;
			_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 = null;
			_tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 = null;
			_lnkAddNewCategories = null;
			_tblCategoryInvitationTableGridTrRowSeparator3 = null;
			_tblCategoryInvitationTableGridTrRowSeparator3TdCell1 = null;
			_trUsualSupplierInvitationRow = null;
			_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = null;
			_spnUsualSuppliersSelectionLabel = null;
			_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = null;
			_rdbgUsualSupplierInvitationRadioButton = null;
			_trRegionInvitationRow = null;
			_trRegionInvitationRowTdRegionInvitationCell1 = null;
			_spnRegionInvitationLabel = null;
			_trRegionInvitationRowTdRegionInvitationCell2 = null;
			_rdbgRegionInvitationRadioButton = null;
			_trRegionInvitationTableRow = null;
			_trRegionInvitationTableRowTdCell1 = null;
			_spnRegionInvitationTableLabel = null;
			_trRegionInvitationTableRowTdCell2 = null;
			_tblRegionInvitationTableGrid = null;
			_trRegionsSearchRow = null;
			_trRegionsSearchRowTdCell1 = null;
			_txtRegionSearch = null;
			_trRegionsSearchRowTdCell1LitSpacer = null;
			_imgRemoveRegionImg = null;
			_tblRegionInvitationTableGridTrRegionButtonsRow = null;
			_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 = null;
			_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 = null;
			_lnkAddRegion = null;
			_trRowSeparator = null;
			_trRowSeparatorTdCell1 = null;
			_trRow2 = null;
			_trRow2TdCell1 = null;
			_tblSelectedSuppliersTable = null;
			_tblSelectedSuppliersTableTrSelectedSuppliersTitleRow = null;
			_tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow = null;
			_lblSuppliersToInviteGen = null;
			_tblSelectedSuppliersTableTrRowSeparator = null;
			_tblSelectedSuppliersTableTrRowSeparatorTdCell1 = null;
			_tblSelectedSuppliersTableTrFilterSuppliersRow = null;
			_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell = null;
			_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers = null;
			_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow = null;
			_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell = null;
			_divSearchDiv = null;
			_txtSupplierFilterTextBox = null;
			_btnSupplierFilterButton = null;
			_tdManualSuppliersInvitationButtonsCell = null;
			_tdManualSuppliersInvitationButtonsCellDivButtons = null;
			_btnManualSuppliersSelectionButton = null;
			_tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation = null;
			_btnRemoveInvitations = null;
			_tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList = null;
			_tblSelectedSuppliersTableTrRowSeparator12 = null;
			_tblSelectedSuppliersTableTrRowSeparator12TdCell1 = null;
			_tblSelectedSuppliersTableTrSelectedSuppliersRow = null;
			_tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell = null;
			_tblSelectedSuppliersTableTrRowSeparator2 = null;
			_tblSelectedSuppliersTableTrRowSeparator2TdCell1 = null;
			_trRow3Separator = null;
			_trRow3SeparatorTdCell1 = null;
			_trRow3 = null;
			_trRow3TdCell1 = null;
			_fdsNotificationMessageP2Gen = null;
			_fdsNotificationMessageP2GenTblNotificationMessage = null;
			_trNotificationSenderRow = null;
			_trNotificationSenderRowTdNotificationSenderCell = null;
			_fdsNotificationSenderP2Gen = null;
			_fdsNotificationSenderP2GenTblNotificationSender = null;
			_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow = null;
			_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell = null;
			_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell = null;
			_rdbgNotificationSenderTypeFId = null;
			_fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell = null;
			_trNotificationSenderRowSeparator = null;
			_trNotificationSenderRowSeparatorTdCell1 = null;
			_trNotificationSenderEmailRow = null;
			_trNotificationSenderEmailRowTdNotificationSenderEmailTextCell = null;
			_spnNotificationSenderEmailText = null;
			_trNotificationSenderEmailRowTdNotificationSenderEmailCell = null;
			_selNotificationSenderEmail = null;
			_trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell = null;
			_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator = null;
			_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1 = null;
			_trEditNotificationRow = null;
			_trEditNotificationRowTdEditNotificationCell = null;
			_btnEditNotificationGen = null;
			_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2 = null;
			_fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1 = null;
			_trNotificationMessageRow = null;
			_trNotificationMessageRowTdNotificationMessageCell = null;
			_txaNotificationMessageArea = null;
		}
		
		/// <summary>
		/// Each default is applied only when the property has no value yet, so values that are
		/// already set are never overwritten.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			//[Property: CompaniesToInviteStartIndex] [Type: Int32] [AccessLevel: Public]
			if(Model.CompaniesToInviteStartIndex.HasValue == false)
			{
				// The start index defaults to 1, while the page number below defaults to 0.
				Model.CompaniesToInviteStartIndex.Value = 1;
			}
			
			//[Property: CategorizationSystemUniqueName] [Type: String] [AccessLevel: Public]
			if(Model.CategorizationSystemUniqueName.HasValue == false)
			{
				// The categorization system unique name defaults to this fixed literal when none
				// is set.
				Model.CategorizationSystemUniqueName.Value = "CALVALIO";
			}
			
			//[Property: CompaniesToInviteEndIndex] [Type: Int32] [AccessLevel: Public]
			if(Model.CompaniesToInviteEndIndex.HasValue == false)
			{
				// The end index comes from the DefaultGridDatasourceSize app setting. int.Parse
				// throws if that setting is missing (null) or is not an integer, so the setting is
				// required whenever this default is applied.
				Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
			}
			
			//[Property: CustomSupplierBusinessCardName] [Type: String] [AccessLevel: Public]
			if(Model.CustomSupplierBusinessCardName.HasValue == false)
			{
				// The business card name defaults to this fixed literal when none is set.
				Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
			}
			
			//[Property: CanShowEvaluationColumn] [Type: Boolean] [AccessLevel: Public]
			if(Model.CanShowEvaluationColumn.HasValue == false)
			{
				// The evaluation column is hidden unless the flag is set to true elsewhere.
				Model.CanShowEvaluationColumn.Value = false;
			}
			
			//[Property: CompaniesToInvitePageNumber] [Type: Int32] [AccessLevel: Public]
			if(Model.CompaniesToInvitePageNumber.HasValue == false)
			{
				// A page number of 0 is stored only when the property is unset, so a page number
				// that was already chosen is kept.
				Model.CompaniesToInvitePageNumber.Value = 0;
			}
		}
	}
}
