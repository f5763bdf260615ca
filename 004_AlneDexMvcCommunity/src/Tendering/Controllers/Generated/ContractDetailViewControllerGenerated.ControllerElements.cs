/*
 * Lazily builds part of the contract detail view's element tree: the delivery-options row's label
 * text, its field cell holding a read-only Incoterm select, its validation cell, and the delivery
 * start date row with label, field and validation cells. Every initializer first checks its
 * backing field for null, so repeat calls leave the element as it is and never add its children
 * twice. A parent initializer assigns its own field first, then calls each child initializer and
 * adds the resulting field to its ChildElements or Cells. Because of this order, a child's
 * ParentElement reads an already assigned parent. The label span initializers also copy any format
 * parameters of their text into an HTML data attribute.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Client;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	/// <summary>
    /// A generated class that contains all Controller Elements of Controller 'ContractDetailViewController'
    /// </summary>
	public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
				#region Controller Elements

        /// <summary>
        /// Initializes the 'DeliveryOptions' element.
        /// </summary>
        public virtual void InitializeDeliveryOptionsGenElement() {
			// The null guard makes this method idempotent, so parent initializers can call it
			// freely without replacing an element that other code already holds.
			if(_spnDeliveryOptionsGen == null) {
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// "Delivery options" string.
				var spnDeliveryOptionsGenStringValueWrapper = new StringValueWrapper("Delivery options");
				_spnDeliveryOptionsGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDeliveryOptionsGen") {
					Controller = this,
					Id = "spnDeliveryOptionsGen",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell,

					HelpText = spnDeliveryOptionsGenStringValueWrapper,
					Title = spnDeliveryOptionsGenStringValueWrapper,
					Text = spnDeliveryOptionsGenStringValueWrapper
				};
									// Only a format wrapper carries parameters; a plain text span
									// skips this block and gets no data-sentencevalues attribute.
									if(_spnDeliveryOptionsGen.Text is StringFormatValueWrapper) {
						var spnDeliveryOptionsGenSentenceParams = new List<object>();
						var wrapper = _spnDeliveryOptionsGen.Text as StringFormatValueWrapper;
						foreach(var param in wrapper.Values) {
							// Each parameter becomes an entry with an empty Key and its value, or
							// an empty string when it has none. For example, parameters "X" and a
							// missing one give [{Key:"",Value:"X"},{Key:"",Value:""}].
							spnDeliveryOptionsGenSentenceParams.Add(new {Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty });
						}
						// The parameter list is serialized by a helper meant for HTML attribute
						// values, so the result can sit directly in the data attribute.
						_spnDeliveryOptionsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnDeliveryOptionsGenSentenceParams);
					}							
							}
		}
				
        /// <summary>
        /// Initializes the 'DeliveryOptionsCell' element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowDeliveryOptionsCellElement() {
						// Field-styled cell of the delivery-options row; it gets a fresh
						// ChildElements collection so the select can be added below.
						if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell == null) {
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell = new MVCViewTableCell {
					Controller = this,
					Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliveryOptionsRow_tdDeliveryOptionsCell",
					CssClass = @"Field",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow,
																				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

									// The select is initialized before it is added, so the field
									// passed to Add holds an element rather than null. The add
									// runs only when this cell is first created, so the select is
									// added to it once.
									InitializeIncotermElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell.ChildElements.Add(_selIncoterm);
											}
			        }

        /// <summary>
        /// Initializes the 'Incoterm' element.
        /// </summary>
        public virtual void InitializeIncotermElement() {
			// The select is built only once; later calls keep the existing options and node
			// identifier.
			if(_selIncoterm == null) {
				var selIncotermStringValueWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so the bound value is read from the model whenever it is
				// needed. Model.StandardDeliveryConditions, by contrast, is passed in now as the
				// option source. IsEnabled false renders the select read-only.
				_selIncoterm = new MVCViewSelect("Community.Tendering.ContractDetailView.selIncoterm") {
					Controller = this,
					Id = "selIncoterm",
					Name = "selIncoterm",
					ValueNode = () => Model.ContractDetail.Value.StandardDeliveryCondition,
					IsEnabled = false,
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell,
					HelpText = selIncotermStringValueWrapper,
					Title = selIncotermStringValueWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<DeliveryConditionItemModelValueNode , DeliveryConditionItemModel>(Model.StandardDeliveryConditions, new MVCViewOptionValueNodeCreator<DeliveryConditionItemModelValueNode , DeliveryConditionItemModel>(item =>
						new MVCViewOption {
							Text = item.Value.Description,
							Value = item.Value.UniqueIdentifier,
							Selected = (Model.ContractDetail.Value.StandardDeliveryCondition.HasValue && Model.ContractDetail.Value.StandardDeliveryCondition.Value.Equals(item.Value.UniqueIdentifier.Value))
						}
					))
				};
								// The node identifier is attached only when the contract detail
								// exists, its delivery-condition node is not null and that node is
								// enabled; otherwise the node keeps its current NodeId.
								if(Model.ContractDetail.HasValue && !(ReferenceEquals(Model.ContractDetail.Value.StandardDeliveryCondition, null)) && Model.ContractDetail.Value.StandardDeliveryCondition.IsEnabled) {
					// The identifier's Name matches the select's Name "selIncoterm", which ties
					// the model node to this form field.
					var _selIncotermNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.StandardDeliveryCondition) {
						Name = "selIncoterm"
					};
					// Storing the identifier on the model node links that node back to the view
					// element named here.
					Model.ContractDetail.Value.StandardDeliveryCondition.NodeId = _selIncotermNodeIdentifier;
				}
			    
			}
		}
				
        /// <summary>
        /// Initializes the 'Validation' element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowValidationElement() {
						// Validation-styled cell with no ChildElements collection, unlike the
						// label and field cells, so nothing is added to it here.
						if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdValidation == null) {
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdValidation = new MVCViewTableCell {
					Controller = this,
					Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliveryOptionsRow_tdValidation",
					CssClass = @"Validation",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow,
																				};
				
							}
			        }

        /// <summary>
        /// Initializes the 'DeliverStartDateRow' element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowElement() {
						// Builds the delivery start date row and, through the calls below, its
						// three cells.
						if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow == null) {
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow = new MVCViewTableRow {
					Controller = this,
					Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverStartDateRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.DeliveryStartDate.HasValue),
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable,
					Cells = new MVCViewTableCellCollection(),
				};

									// The cells are added in this order (label, field,
									// validation), which sets their column order in the row. Each
									// initializer runs before its Add so the added field is
									// already assigned.
									InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowDeliverStartDateLabelCellElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell);
									InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowDeliverStartDateCellElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell);
									InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowValidationElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdValidation);
							}
			        }

        /// <summary>
        /// Initializes the 'DeliverStartDateLabelCell' element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowDeliverStartDateLabelCellElement() {
						// Label-styled cell of the start date row; it gets a ChildElements
						// collection for its caption span.
						if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell == null) {
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell = new MVCViewTableCell {
					Controller = this,
					Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverStartDateRow_tdDeliverStartDateLabelCell",
					CssClass = @"Label",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow,
																				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

									// The caption span is initialized before being added, so a
									// non-null element goes into the cell.
									InitializeContractStartDateGenElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell.ChildElements.Add(_spnContractStartDateGen);
											}
			        }

        /// <summary>
        /// Initializes the 'ContractStartDate' element.
        /// </summary>
        public virtual void InitializeContractStartDateGenElement() {
			// Same lazy pattern as the delivery-options caption, with "Contract Start Date" as the
			// shared text.
			if(_spnContractStartDateGen == null) {
				// One wrapper feeds HelpText, Title and Text, so all three show this caption.
				var spnContractStartDateGenStringValueWrapper = new StringValueWrapper("Contract Start Date");
				_spnContractStartDateGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractStartDateGen") {
					Controller = this,
					Id = "spnContractStartDateGen",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateLabelCell,

					HelpText = spnContractStartDateGenStringValueWrapper,
					Title = spnContractStartDateGenStringValueWrapper,
					Text = spnContractStartDateGenStringValueWrapper
				};
									// Only format text contributes parameters; the resulting
									// attribute lets the page get the caption's format values.
									if(_spnContractStartDateGen.Text is StringFormatValueWrapper) {
						var spnContractStartDateGenSentenceParams = new List<object>();
						var wrapper = _spnContractStartDateGen.Text as StringFormatValueWrapper;
						foreach(var param in wrapper.Values) {
							// Each parameter becomes an entry with an empty Key and its value, or
							// an empty string when it has none, exactly as for the
							// delivery-options caption.
							spnContractStartDateGenSentenceParams.Add(new {Key = string.Empty, Value = param.HasValue ? param.Value : string.Empty });
						}
						_spnContractStartDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnContractStartDateGenSentenceParams);
					}							
							}
		}
				
        /// <summary>
        /// Initializes the 'DeliverStartDateCell' element.
        /// </summary>
        public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowDeliverStartDateCellElement() {
						// Field-styled cell of the start date row, given a ChildElements
						// collection for its date input.
						if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell == null) {
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell = new MVCViewTableCell {
					Controller = this,
					Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliverStartDateRow_tdDeliverStartDateCell",
					CssClass = @"Field",
					ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow,
																				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};

									// The date element's initializer runs first, so the field
									// added to the cell is assigned at that point. As with the
									// other cells, the add happens only on the cell's first
									// creation.
									InitializeDeliverStartDateGenElement();
					_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRowTdDeliverStartDateCell.ChildElements.Add(_dtmbDeliverStartDateGen);
											}
			        }
		#endregion
	}
}
