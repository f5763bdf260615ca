/*
 * Builds, on demand, part of the view-element tree for the procedure edit page: two table rows
 * under the access request table, each with three cells styled Label, Field and Validation. Each
 * Initialize method creates its element only while the backing field is null, sets Controller, Id
 * and ParentElement, builds its children by calling the child initializers, adds them to its
 * collection and registers itself through AddViewElementInstance. Callers start from a row method,
 * since each row sets its field before building its cells so that the cells find a non-null
 * parent. The request button posts by Ajax to RequestAuthorizationCode, and its enabled state is
 * computed once from the model's budget and SIIF fields when the button is first built.
 */
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.Metadata.Services;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Converters;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Definition;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		//View Elements Instances
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAccessRequestTable;
		/// <summary>
		/// Each field holds one node of the tree and stays null until its Initialize method runs;
		/// that null check is what keeps every element built at most once per controller instance.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRequestButtonRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRequestButtonRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRequestButtonRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRequestCodeButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRequestButtonRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAuthorizationCodeRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationCodeRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuthorizationCodeLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationCodeRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh _arfAuthCodeAutoRefresh;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationCodeRowTdCell3;
		
		#region Controller Info
		#endregion
		
		#region View Elements Methods
		///<summary>
		///Initializes the View Element <c>RequestButtonRow</c> as table row element and associates it to the model view element <c>AccessRequestTable</c>.
		///</summary>
		public virtual void InitializeRequestButtonRowElement()
		{
			#region Element configuration
			// The null guard makes repeated calls harmless: a second call skips the whole block,
			// so the cells are not added to Cells a second time and the row is not registered
			// again.
			if((_trRequestButtonRow == null))
			{
				// The field is assigned before any cell initializer runs because each cell reads
				// _trRequestButtonRow as its ParentElement; building a cell first would leave that
				// parent null, and the cell's own guard would stop it from being set later.
				this._trRequestButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				
				this._trRequestButtonRow.Controller = this;
				this._trRequestButtonRow.Id = "trRequestButtonRow";
				// If _tblAccessRequestTable has not been set before this call, the row stores a
				// null parent and nothing here updates it afterwards.
				this._trRequestButtonRow.ParentElement = this._tblAccessRequestTable;
				this._trRequestButtonRow.Cells = new MVCViewTableCellCollection();
				
				// Cells are built and added in the order 1, 2, 3: the label-styled cell first, the
				// field cell holding the button second and the empty validation cell last.
				InitializeRequestButtonRowCell1Element();
				this._trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell1);
				InitializeRequestButtonRowCell2Element();
				this._trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell2);
				InitializeRequestButtonRowCell3Element();
				this._trRequestButtonRow.Cells.Add(_trRequestButtonRowTdCell3);
				
				// Registered under a name that differs from the Id set above.
				this.AddViewElementInstance("RequestButtonRow", this._trRequestButtonRow);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>RequestButtonRowCell1</c> as table cell element and associates it to the model view element <c>RequestButtonRow</c>.
		///</summary>
		public virtual void InitializeRequestButtonRowCell1Element()
		{
			#region Element configuration
			if((this._trRequestButtonRowTdCell1 == null))
			{
				this._trRequestButtonRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				this._trRequestButtonRowTdCell1.Controller = this;
				this._trRequestButtonRowTdCell1.Id = "trRequestButtonRow_tdCell1";
				// Only styling is set; this cell gets no ChildElements collection, so it stays
				// empty in the button row.
				this._trRequestButtonRowTdCell1.CssClass = "Label";
				this._trRequestButtonRowTdCell1.ParentElement = this._trRequestButtonRow;
				
				this.AddViewElementInstance("RequestButtonRowCell1", this._trRequestButtonRowTdCell1);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>RequestButtonRowCell2</c> as table cell element and associates it to the model view element <c>RequestButtonRow</c>.
		///</summary>
		public virtual void InitializeRequestButtonRowCell2Element()
		{
			#region Element configuration
			if((this._trRequestButtonRowTdCell2 == null))
			{
				this._trRequestButtonRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				this._trRequestButtonRowTdCell2.Controller = this;
				this._trRequestButtonRowTdCell2.Id = "trRequestButtonRow_tdCell2";
				this._trRequestButtonRowTdCell2.CssClass = "Field";
				this._trRequestButtonRowTdCell2.ParentElement = this._trRequestButtonRow;
				// The collection is created before InitializeRequestCodeButtonElement runs, so the
				// button can be added right after it is built.
				this._trRequestButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRequestCodeButtonElement();
				this._trRequestButtonRowTdCell2.ChildElements.Add(_btnRequestCodeButton);
				
				this.AddViewElementInstance("RequestButtonRowCell2", this._trRequestButtonRowTdCell2);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>RequestCodeButton</c> as button element and associates it to the model view element <c>RequestButtonRowCell2</c>.
		///</summary>
		public virtual void InitializeRequestCodeButtonElement()
		{
			#region Element configuration
			if((this._btnRequestCodeButton == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text below, so the
				// tooltip, title and caption all show the same value.
				var TextResourceKey = new StringValueWrapper("Request SIIF Authorization Code");
				this._btnRequestCodeButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRequestCodeButton");
				
				this._btnRequestCodeButton.Controller = this;
				this._btnRequestCodeButton.Id = "btnRequestCodeButton";
				// Computed once, when the button is first built, so later changes to the model do
				// not re-enable or disable it in this instance. The button is enabled only when
				// BudgetSettingsEditable is true, WaitingForSiifResponse is false and the SIIF
				// authorization code is null or empty. Example: editable true, waiting false and
				// code "" give true; the same with code "A1" gives false; a null
				// BudgetSettingsEditable stops evaluation at the first test and gives false.
				this._btnRequestCodeButton.IsEnabled = ((((base.Model.BudgetSettingsEditable != null) 
							&& (base.Model.BudgetSettingsEditable.Value == true)) 
							&& ((base.Model.WaitingForSiifResponse != null) 
								&& (base.Model.WaitingForSiifResponse.Value == false))) 
							&& (((base.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode == null) 
								|| (base.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value == null)) 
								|| (base.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value == "")));
				this._btnRequestCodeButton.ParentElement = this._trRequestButtonRowTdCell2;
				this._btnRequestCodeButton.HelpText = TextResourceKey;
				this._btnRequestCodeButton.Title = TextResourceKey;
				this._btnRequestCodeButton.Text = TextResourceKey;
				// When the text is a format wrapper, its values are passed to the page as JSON in
				// data-sentencevalues; otherwise no attribute is written.
				if(this._btnRequestCodeButton.Text is StringFormatValueWrapper)
				{
					var SentenceValues = new List<object>();
					var StringFormatText = (this._btnRequestCodeButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(var item in StringFormatText.Values)
					{
						// Each value becomes an entry with an empty SentenceKey, and a value
						// without HasValue becomes an empty string, so two values, one set to x
						// and one unset, yield the entries x and empty in the same order.
						SentenceValues.Add(new
						{
							SentenceKey = "",
							SentenceValue = item.HasValue ? item.Value : String.Empty
						});
					}
					this._btnRequestCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
				}
				
				// A click posts by Ajax to the RequestAuthorizationCode action of this
				// controller's own area and controller, submitting the form because
				// BypassFormSubmit is false, and with BlockForm set.
				this._btnRequestCodeButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName=AreaName,
					ControllerName=ControllerName,
					BypassFormSubmit=false,
					ActionName="RequestAuthorizationCode",
					UseAjax=true,
					BlockForm=true
				});
				// Passes the button with the ProcedureEdit.RequestAuthorizationCode key so the
				// configuration for that service action is applied to it, after the click trigger
				// has been attached.
				GetServiceActionConfiguration(new string[]{"ProcedureEdit.RequestAuthorizationCode"}, this._btnRequestCodeButton);
				
				this.AddViewElementInstance("RequestCodeButton", this._btnRequestCodeButton);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>RequestButtonRowCell3</c> as table cell element and associates it to the model view element <c>RequestButtonRow</c>.
		///</summary>
		public virtual void InitializeRequestButtonRowCell3Element()
		{
			#region Element configuration
			if((this._trRequestButtonRowTdCell3 == null))
			{
				this._trRequestButtonRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				this._trRequestButtonRowTdCell3.Controller = this;
				this._trRequestButtonRowTdCell3.Id = "trRequestButtonRow_tdCell3";
				// Validation column of the button row; it has no children and only keeps this row
				// at three cells, like the authorization code row.
				this._trRequestButtonRowTdCell3.CssClass = "Validation";
				this._trRequestButtonRowTdCell3.ParentElement = this._trRequestButtonRow;
				
				this.AddViewElementInstance("RequestButtonRowCell3", this._trRequestButtonRowTdCell3);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>AuthorizationCodeRow</c> as table row element and associates it to the model view element <c>AccessRequestTable</c>.
		///</summary>
		public virtual void InitializeAuthorizationCodeRowElement()
		{
			#region Element configuration
			// Same pattern as the button row: guarded by the null check, the field is assigned
			// before the cells so that each cell's ParentElement is this row, and the cells are
			// added in order 1 to 3.
			if((_trAuthorizationCodeRow == null))
			{
				this._trAuthorizationCodeRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				
				this._trAuthorizationCodeRow.Controller = this;
				this._trAuthorizationCodeRow.Id = "trAuthorizationCodeRow";
				this._trAuthorizationCodeRow.ParentElement = this._tblAccessRequestTable;
				this._trAuthorizationCodeRow.Cells = new MVCViewTableCellCollection();
				
				InitializeAuthorizationCodeRowCell1Element();
				this._trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell1);
				InitializeAuthorizationCodeRowCell2Element();
				this._trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell2);
				InitializeAuthorizationCodeRowCell3Element();
				this._trAuthorizationCodeRow.Cells.Add(_trAuthorizationCodeRowTdCell3);
				
				this.AddViewElementInstance("AuthorizationCodeRow", this._trAuthorizationCodeRow);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>AuthorizationCodeRowCell1</c> as table cell element and associates it to the model view element <c>AuthorizationCodeRow</c>.
		///</summary>
		public virtual void InitializeAuthorizationCodeRowCell1Element()
		{
			#region Element configuration
			if((this._trAuthorizationCodeRowTdCell1 == null))
			{
				this._trAuthorizationCodeRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				this._trAuthorizationCodeRowTdCell1.Controller = this;
				this._trAuthorizationCodeRowTdCell1.Id = "trAuthorizationCodeRow_tdCell1";
				this._trAuthorizationCodeRowTdCell1.CssClass = "Label";
				this._trAuthorizationCodeRowTdCell1.ParentElement = this._trAuthorizationCodeRow;
				// Unlike the first cell of the button row, this label cell holds a child, so it
				// needs its own collection before the label is added.
				this._trAuthorizationCodeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAuthorizationCodeLabelElement();
				this._trAuthorizationCodeRowTdCell1.ChildElements.Add(_lblAuthorizationCodeLabel);
				
				this.AddViewElementInstance("AuthorizationCodeRowCell1", this._trAuthorizationCodeRowTdCell1);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>AuthorizationCodeLabel</c> as label element and associates it to the model view element <c>AuthorizationCodeRowCell1</c>.
		///</summary>
		public virtual void InitializeAuthorizationCodeLabelElement()
		{
			#region Element configuration
			if((this._lblAuthorizationCodeLabel == null))
			{
				var TextResourceKey = new StringValueWrapper("Authorization Code");
				// Text, Title and HelpText all receive the wrapper created just above, so they
				// show the same value.
				this._lblAuthorizationCodeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAuthorizationCodeLabel");
				
				this._lblAuthorizationCodeLabel.Controller = this;
				this._lblAuthorizationCodeLabel.Id = "lblAuthorizationCodeLabel";
				this._lblAuthorizationCodeLabel.ParentElement = this._trAuthorizationCodeRowTdCell1;
				this._lblAuthorizationCodeLabel.HelpText = TextResourceKey;
				this._lblAuthorizationCodeLabel.Title = TextResourceKey;
				this._lblAuthorizationCodeLabel.Text = TextResourceKey;
				// Same JSON handling as for the button: the format values, with unset ones as
				// empty strings, go to data-sentencevalues.
				if(this._lblAuthorizationCodeLabel.Text is StringFormatValueWrapper)
				{
					var SentenceValues = new List<object>();
					var StringFormatText = (this._lblAuthorizationCodeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(var item in StringFormatText.Values)
					{
						SentenceValues.Add(new
						{
							SentenceKey = "",
							SentenceValue = item.HasValue ? item.Value : String.Empty
						});
					}
					this._lblAuthorizationCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValues);
				}
				
				this.AddViewElementInstance("AuthorizationCodeLabel", this._lblAuthorizationCodeLabel);
			}
			#endregion
		}
		
		///<summary>
		///Initializes the View Element <c>AuthorizationCodeRowCell2</c> as table cell element and associates it to the model view element <c>AuthorizationCodeRow</c>.
		///</summary>
		public virtual void InitializeAuthorizationCodeRowCell2Element()
		{
			#region Element configuration
			if((this._trAuthorizationCodeRowTdCell2 == null))
			{
				this._trAuthorizationCodeRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				
				this._trAuthorizationCodeRowTdCell2.Controller = this;
				this._trAuthorizationCodeRowTdCell2.Id = "trAuthorizationCodeRow_tdCell2";
				this._trAuthorizationCodeRowTdCell2.CssClass = "Field";
				this._trAuthorizationCodeRowTdCell2.ParentElement = this._trAuthorizationCodeRow;
				// The field cell holds the auto-refresh element built by
				// InitializeAuthCodeAutoRefreshElement, which is created and added here only on
				// the cell's first build.
				this._trAuthorizationCodeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeAuthCodeAutoRefreshElement();
				this._trAuthorizationCodeRowTdCell2.ChildElements.Add(_arfAuthCodeAutoRefresh);
				
				this.AddViewElementInstance("AuthorizationCodeRowCell2", this._trAuthorizationCodeRowTdCell2);
			}
			#endregion
		}
		#endregion
		
	}
}
