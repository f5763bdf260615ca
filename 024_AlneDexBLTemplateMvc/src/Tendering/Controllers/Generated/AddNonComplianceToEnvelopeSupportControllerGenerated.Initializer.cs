/*
 * Builds the view element tree for a table of non-compliance entries bound to
 * Model.AllNonCompliances. InitializeNonComplianceRepeaterElement creates the repeater once and
 * gives it an element creator; for each item and row index, that creator wraps a row from
 * InitializeNonComplianceRowElement in a repeater element and item. Each row gets description,
 * notes, user and remove cells, and the description cell holds two spans, of which only one is
 * visible, depending on whether the type is OtherReason. Element ids embed the row index so each
 * row's elements stay distinct, and enabled model nodes receive a node identifier named after the
 * element bound to them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Proxy;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Services.Contracts.Document;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Organization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		
	/// <summary> 
	/// Controller is expected to take on the responsibility for providing data to its view, and for interpreting user input and performing appropriate actions on the model. 
	/// Implements one of the  'workspaces' for managing code base flow and execution logic, in order to directly affect the state of the model and return the state of the screen to the user. 
	/// 
	/// This workspace (also laterly called as 'controller action') invokes the fetching of data from its dependent model and also writing of data,  
	///  and as such follows the Unit of Work style which can be activated by calling the BeginSession()\CommitSession() methods, for managing the state of the session. 
	///  Specifies next screen by calling the parent overloads of the  MVCControllerScreenBase.NextScreen() method (See MVCControllerScreenBase.StartScreen() for a start screen declaration). 
	/// Related: MVCControllerScreenBase.StartScreen() | MVCControllerScreenBase.NextScreen() | MVCControllerSessionManager | ModelBase 
	/// </summary>   
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
		
		#region Initializer

					/// <summary>
					/// Builds only while _rptNonComplianceRepeater is null, so repeated calls keep
					/// the first repeater. Whatever _fdsTableAllNonCompliancesTblDetailsRegion
					/// holds at this moment becomes the repeater's parent.
					/// </summary>
					public virtual void InitializeNonComplianceRepeaterElement()
				{
					if (this._rptNonComplianceRepeater == null)
					{
					    // ValueNode is a lambda, so Model.AllNonCompliances is read whenever the
					    // binding is evaluated rather than once here.
					    this._rptNonComplianceRepeater = new MVCViewRepeater(null)
						{
							Controller = this,
                             Id="rptNonComplianceRepeater",
							 ValueNode = () => Model.AllNonCompliances,
							ParentElement = 						_fdsTableAllNonCompliancesTblDetailsRegion
						};
						
						// Called once per item with its row index, this builds a three-level
						// chain: repeater element, then repeater item, then table row. The row is
						// parented to the repeater item, not to the repeater element.
						MVCViewRepeaterElementCreator<InboxEnvelopeNonComplianceModelValueNode> newRepeaterElementFromItem = (rowIdxNonCompliance, item) =>
						{
							MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(this._rptNonComplianceRepeater, rowIdxNonCompliance)
							{
								Controller = this

							};

							MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement)
								{
									ParentElement = repeaterElement
								};

							repeaterElement.Items.Add(repeaterItem);

														// For index 2 the row gets the id
														// "trNonComplianceRow_2", and every cell and span id
														// below extends that prefix.
														MVCViewTableRow trNonComplianceRowElement = this.InitializeNonComplianceRowElement(repeaterItem, item, rowIdxNonCompliance);
							repeaterItem.Elements.Add(trNonComplianceRowElement);
							
							
							return repeaterElement;
						};
						
						// Unlike the ValueNode lambda, this passes the collection reference as it
						// is now, so the creator keeps that instance even if
						// Model.AllNonCompliances is later reassigned.
						this._rptNonComplianceRepeater.ElementCreator =
						new  MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeNonComplianceModelValueNode, InboxEnvelopeNonComplianceModel>(this.Model.AllNonCompliances, newRepeaterElementFromItem);
				
																								
						// A null or disabled collection gets no NodeId. Otherwise its identifier
						// carries the repeater's id as its name.
						if (!object.ReferenceEquals(this.Model.AllNonCompliances, null) && this.Model.AllNonCompliances.IsEnabled)
						{
							MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.AllNonCompliances);
							nodeId.Name = "rptNonComplianceRepeater";
							
							this.Model.AllNonCompliances.NodeId = nodeId;
						}
					}
					}  
			
					/// <summary>
					/// The order of the four Add calls below fixes the column order of the row:
					/// description, notes, user, remove.
					/// </summary>
					public virtual MVCViewTableRow InitializeNonComplianceRowElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item, int rowIdxNonCompliance )
				{

					MVCViewTableRow row = new MVCViewTableRow(null)
						{
							Controller = this,
                             Id=string.Format("trNonComplianceRow_{0}", rowIdxNonCompliance),
							 CssClass = "ListTableRow",
												ParentElement = parent
						};

					// Assigns a fresh collection, so any cells the row already held are discarded.
					row.Cells = new MVCViewTableCellCollection();
					
						MVCViewTableCell tdDescriptionCol = InitializeNonComplianceRowDescriptionColElement(row,item, rowIdxNonCompliance);
			row.Cells.Add(tdDescriptionCol);	
		
						MVCViewTableCell tdNotesCol = InitializeNonComplianceRowNotesColElement(row,item, rowIdxNonCompliance);
			row.Cells.Add(tdNotesCol);	
		
						MVCViewTableCell tdUserCol = InitializeNonComplianceRowUserColElement(row,item, rowIdxNonCompliance);
			row.Cells.Add(tdUserCol);	
		
						MVCViewTableCell tdRemoveCol = InitializeNonComplianceRowRemoveColElement(row,item, rowIdxNonCompliance);
			row.Cells.Add(tdRemoveCol);	
		
					
					return row;
				}  
			
					public virtual MVCViewTableCell InitializeNonComplianceRowDescriptionColElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item , int rowIdxNonCompliance)
				{

					// For row 2 the id is "trNonComplianceRow_2_tdDescriptionCol". Both spans are
					// always added, and their IsVisible delegates decide which one shows.
					MVCViewTableCell tdDescriptionCol = new MVCViewTableCell(null)
						{
							Controller = this,
                             Id="trNonComplianceRow_{0}_tdDescriptionCol".FormatWith(rowIdxNonCompliance)
							,
							ParentElement = parent							
						};
						
						tdDescriptionCol.ChildElements = new  MVCViewElementCollection<MVCViewElement>();
							MVCViewSpan spnDescription = InitializeNonComplianceRowDescriptionColDescriptionElement(tdDescriptionCol,item, rowIdxNonCompliance);
				tdDescriptionCol.ChildElements.Add(spnDescription);		
							MVCViewSpan spnOtherDescription = InitializeNonComplianceRowDescriptionColOtherDescriptionElement(tdDescriptionCol,item, rowIdxNonCompliance);
				tdDescriptionCol.ChildElements.Add(spnOtherDescription);		
		
					return tdDescriptionCol;
				}  
			
					public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColDescriptionElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item , int rowIdxNonCompliance)
				{
					 // AddIfNew registers the screen code for non-compliance types only once,
					 // however many rows call this method.
					 this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeNonComplianceType");
                

					// The constructor argument joins the screen code prefix with the type's value.
					// The IsVisible delegate is evaluated later and shows this span only when the
					// type is not OtherReason.
					MVCViewSpan spnDescription = new MVCViewSpan("Marketplace.Tendering.InboxEnvelopeNonComplianceType." + item.Value.NonComplianceType.Value)
						{
							Controller = this,
                             Id="trNonComplianceRow_{0}_tdDescriptionCol_spnDescription".FormatWith(rowIdxNonCompliance),
														 ValueNode = () => item.Value.NonComplianceType,
							IsVisible= new DelegateValueWrapper<bool?>(()=> !object.Equals(item.Value.NonComplianceType.Value , InboxEnvelopeNonComplianceTypeDataContract.OtherReason)),
							ParentElement = parent							
						};
						
							// Text is the type node itself, cast to a string wrapper. It is null
							// when the item or its type has no value.
							spnDescription.Text = item.HasValue && item.Value.NonComplianceType.HasValue 
													? (IValueWrapper<string>)item.Value.NonComplianceType 
													: null;
						
			
							// This step runs only for format wrappers. Each format value becomes
							// an entry with an empty suffix, and a value that is missing becomes
							// an empty string. Values "a" and a missing one serialize to
							// [{suffix:"",value:"a"},{suffix:"",value:""}] in data-sentencevalues.
							if(spnDescription.Text is StringFormatValueWrapper)
							{
								var sentenceValues = new List<object>();
								var textFormat = spnDescription.Text as StringFormatValueWrapper;
					
								foreach (IValueWrapper<string> value in textFormat.Values)
								{
									sentenceValues.Add(new {suffix = "", value = value.HasValue ? value.Value : string.Empty});
								}
								
								spnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
							}
						
				 // The node id is assigned only when the item has a value and the type node exists
				 // and is enabled. Its name matches the span's id, which ties the model node to
				 // this element.
				 if (item.HasValue && !object.ReferenceEquals(item.Value.NonComplianceType, null) && item.Value.NonComplianceType.IsEnabled)
				 {
					 MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.NonComplianceType);
					 nodeId.Name = "trNonComplianceRow_{0}_tdDescriptionCol_spnDescription".FormatWith(rowIdxNonCompliance);
					
					 item.Value.NonComplianceType.NodeId = nodeId;
				 }
							
					
					return spnDescription;
				}  
			
					public virtual MVCViewSpan InitializeNonComplianceRowDescriptionColOtherDescriptionElement(MVCViewElement parent, InboxEnvelopeNonComplianceModelValueNode item , int rowIdxNonCompliance)
				{

					// Visibility here is the exact complement of the description span's. It shows
					// only for OtherReason, so each row displays one of the two spans.
					MVCViewSpan spnOtherDescription = new MVCViewSpan(null)
						{
							Controller = this,
                             Id="trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription".FormatWith(rowIdxNonCompliance)
														 ,ValueNode = () => item.Value.OtherNonCompliance,
							IsVisible= new DelegateValueWrapper<bool?>(()=> object.Equals(item.Value.NonComplianceType.Value , InboxEnvelopeNonComplianceTypeDataContract.OtherReason)),
							ParentElement = parent							
						};
						
							// Text binds directly to the OtherNonCompliance node. It is null when
							// the item or that node has no value, leaving the span without text.
							spnOtherDescription.Text = item.HasValue && item.Value.OtherNonCompliance.HasValue 
													? (IValueWrapper<string>)item.Value.OtherNonCompliance 
													: null;
						
			
							// The same sentence-value serialization as the description span,
							// applied only when the text is a StringFormatValueWrapper.
							if(spnOtherDescription.Text is StringFormatValueWrapper)
							{
								var sentenceValues = new List<object>();
								var textFormat = spnOtherDescription.Text as StringFormatValueWrapper;
					
								foreach (IValueWrapper<string> value in textFormat.Values)
								{
									sentenceValues.Add(new {suffix = "", value = value.HasValue ? value.Value : string.Empty});
								}
								
								spnOtherDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
							}
						
				 // An OtherNonCompliance node that is null or disabled gets no identifier.
				 // Otherwise it is named after this span's row-indexed id.
				 if (item.HasValue && !object.ReferenceEquals(item.Value.OtherNonCompliance, null) && item.Value.OtherNonCompliance.IsEnabled)
				 {
					 MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.OtherNonCompliance);
					 nodeId.Name = "trNonComplianceRow_{0}_tdDescriptionCol_spnOtherDescription".FormatWith(rowIdxNonCompliance);
					
					 item.Value.OtherNonCompliance.NodeId = nodeId;
				 }
							
					
					return spnOtherDescription;
				}  
			
			#endregion
    }
}
