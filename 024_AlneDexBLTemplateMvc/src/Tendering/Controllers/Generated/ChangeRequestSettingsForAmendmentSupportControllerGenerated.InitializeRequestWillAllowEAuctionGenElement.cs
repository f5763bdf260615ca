/*
 * Lazily builds the view elements for the allow-auction part of the negotiation-and-auctions table
 * on the amendment change-request screen. The elements are a question label, a yes/no radio group
 * bound to the current amendment's AllowAuction node, the surrounding table cells, and an info row
 * whose visibility follows AllowAuctionInfo. Each initializer creates its element only while its
 * field is null, sets ParentElement from the parent's field, runs child initializers and adds the
 * children, then registers the element by name through AddViewElementInstance. ParentElement takes
 * whatever the parent field holds at that moment, so a parent's initializer is expected to run
 * before its children's.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using static Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper;
using Fenlalio.CommonLibrary.Common.Contexts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using AlneDex.CommonBusiness.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Collections;
using AlneDex.CommonBusiness.Services.Contracts.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// <para>View controller class generated for the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel"/>, used to control the view of the Change Request Settings For Amendment 
	/// and to provide the methods that can be called from the views for the Article listed above.</para>
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Initialization method for the RequestWillAllowEAuctionGen element
		/// </summary>
		public virtual void InitializeRequestWillAllowEAuctionGenElement()
		{
			// The null check makes repeat calls no-ops, so the label is built and registered at
			// most once per controller instance.
			if(_lblRequestWillAllowEAuctionGen == null)
			{
				// One wrapper, converted from a plain string, serves as help text, title and
				// visible text alike.
				StringValueWrapper helpAndTitleTextExpression = "Request will allow e-Auction?";
                // AssociatedElementId points at the id of the radio group built in
                // InitializeOnlineNegotiation3P2GenElement, tying this label to that control.
                _lblRequestWillAllowEAuctionGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblRequestWillAllowEAuctionGen") 
				{
				
					Controller = this,
					
					Id = "lblRequestWillAllowEAuctionGen",
                    
                    ParentElement = _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell1,
					HelpText = helpAndTitleTextExpression,
					Title = helpAndTitleTextExpression,
					Text = helpAndTitleTextExpression,
					AssociatedElementId = "rdbgOnlineNegotiation3P2Gen"
					
				};

                // Runs only when the runtime type of Text is a format wrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_lblRequestWillAllowEAuctionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblRequestWillAllowEAuctionGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Url; a value without
                        // content gives empty Text, so values "A" and an unset one yield
                        // [{Url:"",Text:"A"},{Url:"",Text:""}].
                        sentenceValues.Add(new { Url = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblRequestWillAllowEAuctionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The registration name drops the "lbl" prefix, so lookups by name must use
                // "RequestWillAllowEAuctionGen".
                AddViewElementInstance("RequestWillAllowEAuctionGen", _lblRequestWillAllowEAuctionGen);
				
			}
		}

		/// <summary>
		/// Initialization method for the TableNegotiationAndAuctionsRowAllowAuctionCell2 element
		/// </summary>
		public virtual void InitializeTableNegotiationAndAuctionsRowAllowAuctionCell2Element()
		{
			if(_tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2 == null)
			{
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2 = new MVCViewTableCell() 
				{
				
					Controller = this,
					
					Id = "tblTableNegotiationAndAuctions_trRowAllowAuction_tdCell2",
					CssClass = "Field",
					ParentElement = _tblTableNegotiationAndAuctionsTrRowAllowAuction,
									ChildElements = new MVCViewElementCollection<MVCViewElement>()
        
				};

				// The cell field is already assigned here, so the radio group built by this call
				// gets this cell as its ParentElement before it is added as a child.
				InitializeOnlineNegotiation3P2GenElement();
				_tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2.ChildElements.Add(_rdbgOnlineNegotiation3P2Gen);
				
                AddViewElementInstance("TableNegotiationAndAuctionsRowAllowAuctionCell2", _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2);
				
			}
		}

		/// <summary>
		/// Initialization method for the OnlineNegotiation3P2Gen element
		/// </summary>
		public virtual void InitializeOnlineNegotiation3P2GenElement()
		{
            if (_rdbgOnlineNegotiation3P2Gen == null)
            {
                // Help text and title are empty for the radio group; the visible labels come from
                // the item creator below.
                StringValueWrapper helpAndTitleTextExpression = "";
                // ValueNode is a lambda, so the AllowAuction node is read whenever the value is
                // needed, not when the group is constructed.
                _rdbgOnlineNegotiation3P2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation3P2GenFalseText")
                {

                    Controller = this,

                    Id = "rdbgOnlineNegotiation3P2Gen",
                    Name = "rdbgOnlineNegotiation3P2Gen",
                    ValueNode = () => Model.CurrentAmendment.Value.AllowAuction,
                    ParentElement = _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell2,
                    HelpText = helpAndTitleTextExpression,
                    Title = helpAndTitleTextExpression

                };

                // A click posts to the AllowAuctionChanged action of this area and controller over
                // Ajax. The form is submitted with the request (BypassFormSubmit is false) and is
                // blocked while the request runs.
                _rdbgOnlineNegotiation3P2Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {

                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "AllowAuctionChanged",
                    UseAjax = true,
                    BlockForm = true

                });

                // The item creator builds the two options from the AllowAuction node, with "Yes"
                // for true and "No" for false. The two dotted keys go with the true text and the
                // false text. Unlike the check on the next line, this reads CurrentAmendment.Value
                // directly.
                _rdbgOnlineNegotiation3P2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgOnlineNegotiation3P2Gen, Model.CurrentAmendment.Value.AllowAuction, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation3P2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgOnlineNegotiation3P2GenFalseText");
                // A NodeId is set only when an amendment is present and its AllowAuction node
                // exists and is enabled. Otherwise the node keeps whatever NodeId it had.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AllowAuction != null && Model.CurrentAmendment.Value.AllowAuction.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AllowAuction);
                    // The identifier is named after the radio group, matching the element's Name
                    // and Id, so the model node and the control share one name.
                    nodeId.Name = "rdbgOnlineNegotiation3P2Gen";
                    Model.CurrentAmendment.Value.AllowAuction.NodeId = nodeId;
                }

                // The service-action key is the controller name plus the action that the click
                // trigger posts to, and it is passed together with the radio group.
                GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.AllowAuctionChanged" }, _rdbgOnlineNegotiation3P2Gen);
                AddViewElementInstance("OnlineNegotiation3P2Gen", _rdbgOnlineNegotiation3P2Gen);

            }
		}

		/// <summary>
		/// Initialization method for the TableNegotiationAndAuctionsRowAllowAuctionCell3 element
		/// </summary>
		public virtual void InitializeTableNegotiationAndAuctionsRowAllowAuctionCell3Element()
		{
			// The third cell uses the "Validation" CSS class and, unlike the other cells, gets no
			// child collection here.
			if(_tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell3 == null)
			{
                _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell3 = new MVCViewTableCell() 
				{
				
					Controller = this,
					
					Id = "tblTableNegotiationAndAuctions_trRowAllowAuction_tdCell3",
					CssClass = "Validation",
					ParentElement = _tblTableNegotiationAndAuctionsTrRowAllowAuction
				};
				
                AddViewElementInstance("TableNegotiationAndAuctionsRowAllowAuctionCell3", _tblTableNegotiationAndAuctionsTrRowAllowAuctionTdCell3);
				
			}
		}

		/// <summary>
		/// Initialization method for the AllowAuctionInfoRow element
		/// </summary>
		public virtual void InitializeAllowAuctionInfoRowElement()
		{
			// Builds the info row with its three cells in order; the cells are appended in the
			// order their initializers are called.
			if(_trAllowAuctionInfoRow == null)
			{
                _trAllowAuctionInfoRow = new MVCViewTableRow() 
				{
				
					Controller = this,
					
					Id = "trAllowAuctionInfoRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AllowAuctionInfo.IsVisible),
 					ParentElement = _tblTableNegotiationAndAuctions
				};

				// The Cells collection must exist before the Add calls below, and the row field is
				// already set, so each cell's ParentElement becomes this row.
				_trAllowAuctionInfoRow.Cells = new MVCViewTableCellCollection();
				InitializeAllowAuctionInfoRowCell1Element();
				// Each Add follows its initializer, so it adds the instance that initializer
				// stored in the field, including one built by an earlier call.
				_trAllowAuctionInfoRow.Cells.Add(_trAllowAuctionInfoRowTdCell1);
				InitializeAllowAuctionInfoRowCell2Element();
				_trAllowAuctionInfoRow.Cells.Add(_trAllowAuctionInfoRowTdCell2);
				InitializeAllowAuctionInfoRowCell3Element();
				_trAllowAuctionInfoRow.Cells.Add(_trAllowAuctionInfoRowTdCell3);
				
                AddViewElementInstance("AllowAuctionInfoRow", _trAllowAuctionInfoRow);
				
			}
		}

		/// <summary>
		/// Initialization method for the AllowAuctionInfoRowCell1 element
		/// </summary> 
		public virtual void InitializeAllowAuctionInfoRowCell1Element()
		{
			if(_trAllowAuctionInfoRowTdCell1 == null)
			{
                _trAllowAuctionInfoRowTdCell1 = new MVCViewTableCell() 
				{
				
					Controller = this,
					
					Id = "trAllowAuctionInfoRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trAllowAuctionInfoRow,
									ChildElements = new MVCViewElementCollection<MVCViewElement>()
        
				};

				// The cell is assigned before this call, so the label's ParentElement is this
				// cell.
				InitializeAllowAuctionInfoLabelElement();
				_trAllowAuctionInfoRowTdCell1.ChildElements.Add(_lblAllowAuctionInfoLabel);
				
                AddViewElementInstance("AllowAuctionInfoRowCell1", _trAllowAuctionInfoRowTdCell1);
				
			}
		}

		/// <summary>
		/// Initialization method for the AllowAuctionInfoLabel element
		/// </summary>
		public virtual void InitializeAllowAuctionInfoLabelElement()
		{
			if(_lblAllowAuctionInfoLabel == null)
			{
				// As with the e-auction label, one string wrapper supplies help, title and text.
				StringValueWrapper helpAndTitleTextExpression = "Process will allow auction info?";
                _lblAllowAuctionInfoLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAllowAuctionInfoLabel") 
				{
				
					Controller = this,
					
					Id = "lblAllowAuctionInfoLabel",
                    
					ParentElement = _trAllowAuctionInfoRowTdCell1,
					HelpText = helpAndTitleTextExpression,
					Title = helpAndTitleTextExpression,
					Text = helpAndTitleTextExpression,
					AssociatedElementId = "rdbgAllowAuctionInfo"
					
				};

                // Same sentence-values step as the e-auction label. Entries get an empty Url, and
                // any value without content becomes empty Text.
                if (_lblAllowAuctionInfoLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblAllowAuctionInfoLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Url = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblAllowAuctionInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered as "AllowAuctionInfoLabel", the name without the "lbl" prefix.
                AddViewElementInstance("AllowAuctionInfoLabel", _lblAllowAuctionInfoLabel);
				
			}
		}

		/// <summary>
		/// Initialization method for the AllowAuctionInfoRowCell2 element
		/// </summary>
		public virtual void InitializeAllowAuctionInfoRowCell2Element()
		{
			if(_trAllowAuctionInfoRowTdCell2 == null)
			{
                _trAllowAuctionInfoRowTdCell2 = new MVCViewTableCell() 
				{
				
					Controller = this,
					
					Id = "trAllowAuctionInfoRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trAllowAuctionInfoRow,
									ChildElements = new MVCViewElementCollection<MVCViewElement>()
        
				};

				// Adds whatever _rdbgAllowAuctionInfo holds after its initializer has run; since
				// the cell field is already assigned, that element can take this cell as its
				// parent.
				InitializeAllowAuctionInfoElement();
				_trAllowAuctionInfoRowTdCell2.ChildElements.Add(_rdbgAllowAuctionInfo);
				
                AddViewElementInstance("AllowAuctionInfoRowCell2", _trAllowAuctionInfoRowTdCell2);
				
			}
		}
	}
}
