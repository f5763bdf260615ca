/*
 * Lazily builds the "filter by country" row of a form table: a label cell, a field cell with a
 * dropdown, and a validation cell. Each initializer creates its element only while its backing
 * field is null, then reuses that instance on later calls. Each new element's ParentElement is set
 * to the row or cell field as it stands at that moment. The label and field cells call their
 * child's initializer before adding the child, so the child exists when it is added. The dropdown
 * takes its options from Model.AvailableCountries and its value from Model.SelectedCountryCode,
 * and it reports changes back to the controller.
 */
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
		{

				#region UI Elements Initialization



		public virtual void InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell1Element()
		{
				 // The null check makes repeated calls no-ops. ParentElement takes the row field's
				 // current reference, so the row should be built before this cell or the cell
				 // keeps a null parent.
				 if (_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1 == null)
				{
								 _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trFormRowAdminDoc_tdCell1_tblMainTable3_trRowFilterByCountry_tdCell1",
				CssClass = "Label",
								ParentElement =  _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry,
						};
			// A fresh collection is assigned before the child is added. The child initializer must
			// run first, otherwise the field passed to Add would still be null.
			_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeFilterByCountryLabelElement();
						_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1.ChildElements.Add(_lblFilterByCountryLabel);
						}

		}

		public virtual void InitializeFilterByCountryLabelElement()
		{
				 if (_lblFilterByCountryLabel == null)
				{
										// One wrapper is shared by HelpText, Title and Text, so
										// all three show the same sentence.
										var sentenceLblLabel = new StringValueWrapper("Filter Documents by Country");
						// AssociatedElementId matches the dropdown's Id, which ties this label to
						// the "selFilterByCountry" control.
						_lblFilterByCountryLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblFilterByCountryLabel")
			{
				Controller = this,
								Id = "lblFilterByCountryLabel",
																				HelpText = sentenceLblLabel,
																Title = sentenceLblLabel,
				Text = sentenceLblLabel,
								ParentElement =  _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1,
								AssociatedElementId = "selFilterByCountry",
										};
								// Only format wrappers carry extra values. Each value becomes an
								// entry with an empty Sid and its text, or an empty string when it
								// has none. The entries are serialized into the
								// data-sentencevalues attribute.
								if (this._lblFilterByCountryLabel.Text is StringFormatValueWrapper) 
										{
											var valuesCollection = new List<object>();
											var valueWrapper = this._lblFilterByCountryLabel.Text as StringFormatValueWrapper;
											foreach(var addValues in valueWrapper.Values)
											{
											    valuesCollection.Add(new {Sid = string.Empty,  InnerSentenceCode = addValues.HasValue ? addValues.Value : string.Empty });
											}
											this._lblFilterByCountryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesCollection); 
										}
				}

		}

		public virtual void InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell2Element()
		{
				 if (_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2 == null)
				{
								 _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trFormRowAdminDoc_tdCell1_tblMainTable3_trRowFilterByCountry_tdCell2",
				CssClass = "Field",
								ParentElement =  _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry,
						};
			_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
								InitializeFilterByCountryElement();
						_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2.ChildElements.Add(_selFilterByCountry);
						}

		}

		public virtual void InitializeFilterByCountryElement()
		{
				 if (_selFilterByCountry == null)
				{
										// The dropdown gets an empty help text and title; its
										// visible caption comes from the separate label.
										var sentenceSelLabel = new StringValueWrapper("");
						this._selFilterByCountry = new MVCViewSelect("Community.Companies.AddAdministrativeDocuments.selFilterByCountry")
			{
				Controller = this,
								Id = "selFilterByCountry",
												Name = "selFilterByCountry",
																ValueNode = ()=>  Model.SelectedCountryCode,
																		ParentElement =  _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2,
																				HelpText = sentenceSelLabel,
																				Title = sentenceSelLabel,
								LoadMSDropdownScript = false,
										DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
								ItemCreator = new  MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.AvailableCountries, new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel> ( item => new MVCViewOption(){ 
			Text = item.Value.Value, Value = item.Value.Key, 																Selected = !Model.SelectedCountryCode.HasValue ? false : Model.SelectedCountryCode.Value.Equals(item.Value.Key.Value)}))
			};
				// This copies whatever the label field holds now. If the label initializer has not
				// run yet, AssociatedLabel is null; building cell 1 before cell 2 avoids this.
				this._selFilterByCountry.AssociatedLabel = this._lblFilterByCountryLabel;
						// On change, the form is blocked and an AJAX GET is sent to
						// OnFilterByCountryChanged. The dropdown's current value is passed
						// URI-encoded as the "code" argument.
						this._selFilterByCountry.OnChange.Add(
							new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "OnFilterByCountryChanged",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[] {
														new MVCViewArgument(){														Name = "code",
														Value = new MVCViewFormElementArgumentValue(){ 																Element = () => this._selFilterByCountry,AddEncodeUri = true }																}})				}
				);
								// The node identifier is set only when the node exists and is
								// enabled. It links the model value to the select's name, the
								// label text and the label's sentence code.
								if(this.Model.SelectedCountryCode != null && this.Model.SelectedCountryCode.IsEnabled)
					{
					this.Model.SelectedCountryCode.NodeId = new MVCViewElementNodeIdentifier(this.Model.SelectedCountryCode)
					{
						
 							Name = "selFilterByCountry",
							Label = new StringValueWrapper("Filter Documents by Country"),
 							SentenceCode = new  StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblFilterByCountryLabel"),}	;
					
				}
																				// Looks up service configuration for the change
																				// action key and applies it to this dropdown.
																				this.GetServiceActionConfiguration(new string[] {"AddAdministrativeDocumentsSupport.OnFilterByCountryChanged"}, this._selFilterByCountry);
						}

		}

		public virtual void InitializeFormRowAdminDocCell1MainTable3RowFilterByCountryCell3Element()
		{
				 if (_trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell3 == null)
				{
								 // Unlike the other two cells, this one gets no child collection
								 // or children here.
								 _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell3 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trFormRowAdminDoc_tdCell1_tblMainTable3_trRowFilterByCountry_tdCell3",
				CssClass = "Validation",
								ParentElement =  _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry,
						};
			}

		}
		#endregion UI Elements Initialization
	}
}
