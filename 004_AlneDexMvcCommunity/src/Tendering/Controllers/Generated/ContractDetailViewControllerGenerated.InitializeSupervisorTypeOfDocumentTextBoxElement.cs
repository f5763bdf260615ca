/*
 * Builds part of a contract detail view's element tree on demand: the supervisor row's label, text
 * box and validation cells, and the fieldset that wraps the payment-authorization responsibles
 * table. Each Initialize method creates its element only while the backing field is null, so later
 * calls return without change. A container method creates its element, gives it an empty child
 * collection, calls its child's initializer and then adds that child field. Each child copies its
 * parent field into ParentElement when it is constructed, so the parent must be assigned before
 * the child's initializer runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{

													public virtual void InitializeSupervisorTypeOfDocumentTextBoxElement()
			{
					// This null check makes the method idempotent: a second call leaves the
					// existing text box and model node untouched.
					if ((this._txtSupervisorTypeOfDocumentTextBox == null))
					{
						// One empty wrapper serves as both help text and title, so the two always
						// show the same string.
						StringValueWrapper valueWrapper = new StringValueWrapper("");
						var root = this;

						// Value is read from the model once, here, while ValueNode is a lambda
						// that reads SupervisorTypeOfDocument again each time it is invoked; the
						// box is created disabled and accepts at most 100 characters.
						var element = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtSupervisorTypeOfDocumentTextBox") {Controller = this, Id="txtSupervisorTypeOfDocumentTextBox", Name="txtSupervisorTypeOfDocumentTextBox", ValueNode=() => this.Model.ContractDetail.Value.SupervisorTypeOfDocument, IsEnabled=false, ParentElement=_trSupervisorRowTdCell4, HelpText=valueWrapper, Title=valueWrapper, Value=this.Model.ContractDetail.Value.SupervisorTypeOfDocument, MaxLength=100 };
						// root is this, so this stores the new element in this controller's field.
						root._txtSupervisorTypeOfDocumentTextBox = element;
								
    					// The conditions short-circuit in order: a contract detail must exist, its
    					// node must be non-null, and that node must be enabled before the node
    					// gets an identifier; a disabled box over an enabled node still gets one.
    					if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.SupervisorTypeOfDocument != null && this.Model.ContractDetail.Value.SupervisorTypeOfDocument.IsEnabled)
    					{
        					var nodeId = 
                                new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.SupervisorTypeOfDocument);
        					// The identifier's name is set to the same string as the text box's Id
        					// and Name.
        					nodeId.Name = "txtSupervisorTypeOfDocumentTextBox";
        					this.Model.ContractDetail.Value.SupervisorTypeOfDocument.NodeId = nodeId;	
								
    					}
									}
			}
						
    		public virtual void InitializeSupervisorRowCell5Element()
			{
					if ((this._trSupervisorRowTdCell5 == null))
					{
						// The label cell takes 14% of the row width and is styled with the Label
						// class.
						_trSupervisorRowTdCell5 = new MVCViewTableCell(null) {Controller = this, Id="trSupervisorRow_tdCell5", CssClass="Label", Width=new System.Web.UI.WebControls.Unit("14%"), ParentElement=_trSupervisorRow };
							this._trSupervisorRowTdCell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The label is initialized before the Add, so a non-null field is added;
						// if it already existed, the same instance is added.
						InitializeSupervisorDocumentNumberLabelElement();
this._trSupervisorRowTdCell5.ChildElements.Add(this._lblSupervisorDocumentNumberLabel);

					}
			}
			public virtual void InitializeSupervisorDocumentNumberLabelElement()
			{
					if ((this._lblSupervisorDocumentNumberLabel == null))
					{
						// A single wrapper holding the fixed caption is used for help text, title
						// and label text alike.
						StringValueWrapper valueWrapper = new StringValueWrapper("Document Number");

						_lblSupervisorDocumentNumberLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblSupervisorDocumentNumberLabel") {Controller = this, Id="lblSupervisorDocumentNumberLabel", ParentElement=_trSupervisorRowTdCell5, HelpText=valueWrapper, Title=valueWrapper, Text=valueWrapper };
							
    					// Only a StringFormatValueWrapper text gets sentence values; any other
    					// wrapper leaves the attribute unset.
    					if ((this._lblSupervisorDocumentNumberLabel.Text is StringFormatValueWrapper))
    					{   
        					var sentenceValuesList = new System.Collections.Generic.List<object>();
        					var formatValueWrapper = this._lblSupervisorDocumentNumberLabel.Text as StringFormatValueWrapper;
        					foreach (var value in formatValueWrapper.Values)
        					{
            					// Each value becomes an object with an empty descriptor and either
            					// the value or, when it has none, an empty string; for example,
            					// values of "A" and no value give two entries, "A" and "".
            					sentenceValuesList.Add(new { descriptor = string.Empty, value = value.HasValue ? value.Value : string.Empty});
        					}
							// The list is serialized to JSON for an HTML attribute and stored as
							// data-sentencevalues on the label.
							this._lblSupervisorDocumentNumberLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);		
							
    					}
				
					}
			}

						
    		public virtual void InitializeSupervisorRowCell6Element()
			{
					if ((this._trSupervisorRowTdCell6 == null))
					{
						// The field cell also takes 14% of the row and is styled with the Field
						// class.
						_trSupervisorRowTdCell6 = new MVCViewTableCell(null) {Controller = this, Id="trSupervisorRow_tdCell6", CssClass="Field", Width=new System.Web.UI.WebControls.Unit("14%"), ParentElement=_trSupervisorRow };
							this._trSupervisorRowTdCell6.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeSupervisorDocumentNumberTextBoxElement();
this._trSupervisorRowTdCell6.ChildElements.Add(this._txtSupervisorDocumentNumberTextBox);

					}
			}
						
    		public virtual void InitializeSupervisorDocumentNumberTextBoxElement()
			{
					if ((this._txtSupervisorDocumentNumberTextBox == null))
					{
						StringValueWrapper valueWrapper = new StringValueWrapper("");
						var root = this;

						// This follows the same pattern as the document type box, bound to
						// SupervisorDocumentNumber with the same 100-character limit and disabled
						// state.
						var element = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtSupervisorDocumentNumberTextBox") {Controller = this, Id="txtSupervisorDocumentNumberTextBox", Name="txtSupervisorDocumentNumberTextBox", ValueNode=() => this.Model.ContractDetail.Value.SupervisorDocumentNumber, IsEnabled=false, ParentElement=_trSupervisorRowTdCell6, HelpText=valueWrapper, Title=valueWrapper, Value=this.Model.ContractDetail.Value.SupervisorDocumentNumber, MaxLength=100 };
						root._txtSupervisorDocumentNumberTextBox = element;
								
    					// The node gets an identifier only when the contract detail exists and its
    					// document number node is non-null and enabled.
    					if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.SupervisorDocumentNumber != null && this.Model.ContractDetail.Value.SupervisorDocumentNumber.IsEnabled)
    					{
        					var nodeId = 
                                new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.SupervisorDocumentNumber);
        					nodeId.Name = "txtSupervisorDocumentNumberTextBox";
        					this.Model.ContractDetail.Value.SupervisorDocumentNumber.NodeId = nodeId;	
								
    					}
									}
			}

						
    		public virtual void InitializeSupervisorRowCell7Element()
			{
					if ((this._trSupervisorRowTdCell7 == null))
					{
						// The validation cell is created with no child collection and no children,
						// so it stays empty here.
						_trSupervisorRowTdCell7 = new MVCViewTableCell(null) {Controller = this, Id="trSupervisorRow_tdCell7", CssClass="Validation", Width=new System.Web.UI.WebControls.Unit("14%"), ParentElement=_trSupervisorRow };
					}
			}

						
    		public virtual void InitializeResponsiblesForPaymentAuthorizationElement()
			{
					if ((this._fdsResponsiblesForPaymentAuthorization == null))
					{
						var _fdsResponsiblesForPaymentAuthorizationLegendValueWrapper = new StringValueWrapper("Responsibles For Payment Authorization");
						var root = this;

						// IsVisible is a delegate, so visibility is worked out again at each read:
						// the fieldset shows only while the responsibles collection is non-null
						// and has at least one item, and an empty list gives a count of 0 and
						// hides it.
						var element = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsResponsiblesForPaymentAuthorization") {Controller = this, Id="fdsResponsiblesForPaymentAuthorization", IsVisible=new DelegateValueWrapper<System.Nullable<bool>>(()=> {return this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization.Value != null && this.Model.ContractDetail.Value.ResponsiblesForPaymentAuthorization.Value.Count() > 0;}), ParentElement=_tblContainerTrContentRowTdCell1TblFormTrBudgetInformationRowTdCell1, SentenceCode="Community.Tendering.ContractDetailView.fdsResponsiblesForPaymentAuthorization" };
						// The field is set before the table's initializer runs, which is what lets
						// the table pick up this fieldset as its parent.
						root._fdsResponsiblesForPaymentAuthorization = element;

						
						// The legend is assigned after construction from the wrapper made above.
						this._fdsResponsiblesForPaymentAuthorization.Legend = 			_fdsResponsiblesForPaymentAuthorizationLegendValueWrapper;

							this._fdsResponsiblesForPaymentAuthorization.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The chain runs fieldset, then table, then repeater, each initializer
						// filling the field that its parent then adds.
						InitializeResponsiblesForPaymentAuthorizationTableElement();
this._fdsResponsiblesForPaymentAuthorization.ChildElements.Add(this._tblResponsiblesForPaymentAuthorizationTable);

					}
			}

						
    		public virtual void InitializeResponsiblesForPaymentAuthorizationTableElement()
			{
					if ((this._tblResponsiblesForPaymentAuthorizationTable == null))
					{
						// The table spans the full width of the fieldset.
						_tblResponsiblesForPaymentAuthorizationTable = new MVCViewTable(null) {Controller = this, Id="tblResponsiblesForPaymentAuthorizationTable", Width=new System.Web.UI.WebControls.Unit("100%"), ParentElement=_fdsResponsiblesForPaymentAuthorization };
							this._tblResponsiblesForPaymentAuthorizationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						// The repeater's initializer runs before the Add, so the repeater field it
						// fills is what the table adds as its only child.
						InitializeResponsiblesForPaymentAuthorizationRepeaterElement();
this._tblResponsiblesForPaymentAuthorizationTable.ChildElements.Add(this._rptResponsiblesForPaymentAuthorizationRepeater);

					}
			}

						
    }
}

#pragma warning restore 1591
