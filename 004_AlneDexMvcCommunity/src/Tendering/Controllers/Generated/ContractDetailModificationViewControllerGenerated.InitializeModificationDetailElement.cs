/*
 * Builds the repeater that shows the buyer's contract modification details as table rows, and the
 * row used for added date fields. InitializeModificationDetailElement creates the repeater once
 * and binds it to Model.BuyerDetails. It installs a per-row creator that reads each item's change
 * type and target field name. For every category test that passes, the creator attaches an item
 * holding a row from the matching Initialize...RowElement method. The added-date row method builds
 * a row whose id ends in the row index and fills it with two cells from their own initializers.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
//END OF USINGS

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
	{
	
	
	
	
		/// <summary>
		/// Lazily builds _rptModificationDetail. ParentElement takes whatever
		/// _fdsBuyerModificationDetailFieldsetTblTableChanges holds at the moment this runs, so if
		/// that fieldset is set up later, the repeater keeps a null parent.
		/// </summary>
		public virtual void InitializeModificationDetailElement()
		{
			// The null guard makes later calls no-ops, so the repeater, its row creator and the
			// node id are set up at most once per controller instance unless the field is cleared.
			if (this._rptModificationDetail == null)
			{
				// ValueNode is a lambda, so it reads Model.BuyerDetails each time it is evaluated.
				// The ElementCreator set below instead receives the BuyerDetails reference held at
				// construction time.
				this._rptModificationDetail = new MVCViewRepeater(null)
				{
					Controller = this
					,Id = "rptModificationDetail"
					,ValueNode = () => this.Model.BuyerDetails
					,ParentElement =  this._fdsBuyerModificationDetailFieldsetTblTableChanges 
				};
				// The creator is called with a row index and a value node and returns one repeater
				// element per row. The branches below only decide which typed items that element
				// holds.
				MVCViewRepeaterElementCreator<ContractDetailModificationDetailModelValueNode> elementsCreator = new MVCViewRepeaterElementCreator<ContractDetailModificationDetailModelValueNode>(
					(rowIdxModificationDetail, item)  =>
					{
						// The element is tied to the repeater and the row index. Every item added
						// below hangs under it.
						MVCViewRepeaterElement element = new MVCViewRepeaterElement(this._rptModificationDetail, rowIdxModificationDetail)
						{
                           Controller = this
						};

                        // The eleven tests are independent ifs, not an else chain. An item
                        // matching several categories gets one item per match; for example, a
                        // field reported as both a date and a business item with change type Added
                        // gets both an added-date and an added-business-item row. object.Equals
                        // returns false for a null change type, so such an item matches nothing.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added) && this.IsFieldDate(item.Value.TargetFieldName))
						{
							// Each branch passes the element to the item constructor, also sets
							// ParentElement explicitly, and then adds the item to element.Items.
							// The next branches repeat this same three-step pattern.
							MVCViewRepeaterElementItem AddedFieldDateElement = new MVCViewRepeaterElementItem(element);
							AddedFieldDateElement.ParentElement = element;
							element.Items.Add(AddedFieldDateElement);
                                                        
							// The row builder receives the item as parent together with the row
							// index. The index is embedded in the row's id, which keeps ids unique
							// across repeated rows.
							MVCViewTableRow AddedFieldDateAddedFieldDateRowElement = this.InitializeModificationDetailAddedFieldDateAddedFieldDateRowElement(AddedFieldDateElement, item, rowIdxModificationDetail);
                            AddedFieldDateElement.Elements.Add(AddedFieldDateAddedFieldDateRowElement);
                                                        
						}
                        
                        // Changed date fields get their own row layout, built by a separate
                        // initializer from the added and removed cases.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Changed) && this.IsFieldDate(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem ChangedFieldDateElement = new MVCViewRepeaterElementItem(element);
							ChangedFieldDateElement.ParentElement = element;
							element.Items.Add(ChangedFieldDateElement);
                                                        
							MVCViewTableRow ChangedFieldDateChangedFieldDateRowElement = this.InitializeModificationDetailChangedFieldDateChangedFieldDateRowElement(ChangedFieldDateElement, item, rowIdxModificationDetail);
                            ChangedFieldDateElement.Elements.Add(ChangedFieldDateChangedFieldDateRowElement);
                                                        
						}
                        
                        // Removed date fields follow the same pattern with the removed-date row
                        // initializer.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed) && this.IsFieldDate(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem RemovedFieldDateElement = new MVCViewRepeaterElementItem(element);
							RemovedFieldDateElement.ParentElement = element;
							element.Items.Add(RemovedFieldDateElement);
                                                        
							MVCViewTableRow RemovedFieldDateRemovedFieldDateRowElement = this.InitializeModificationDetailRemovedFieldDateRemovedFieldDateRowElement(RemovedFieldDateElement, item, rowIdxModificationDetail);
                            RemovedFieldDateElement.Elements.Add(RemovedFieldDateRemovedFieldDateRowElement);
                                                        
						}
                        
                        // The other-fields branches exclude dates, business items and documents.
                        // This makes them the fallback for any target field that none of the three
                        // classifiers accepts, split by change type.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added) && !this.IsFieldDate(item.Value.TargetFieldName) && !this.IsBusinessItem(item.Value.TargetFieldName) && !this.IsFieldDocuments(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem AddedOtherFieldsElement = new MVCViewRepeaterElementItem(element);
							AddedOtherFieldsElement.ParentElement = element;
							element.Items.Add(AddedOtherFieldsElement);
                                                        
							MVCViewTableRow AddedOtherFieldsAddedOtherFieldsRowElement = this.InitializeModificationDetailAddedOtherFieldsAddedOtherFieldsRowElement(AddedOtherFieldsElement, item, rowIdxModificationDetail);
                            AddedOtherFieldsElement.Elements.Add(AddedOtherFieldsAddedOtherFieldsRowElement);
                                                        
						}
                        
                        // Same exclusion as the added case, for Changed items.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Changed) && !this.IsFieldDate(item.Value.TargetFieldName) && !this.IsBusinessItem(item.Value.TargetFieldName) && !this.IsFieldDocuments(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem ChangedOtherFieldElement = new MVCViewRepeaterElementItem(element);
							ChangedOtherFieldElement.ParentElement = element;
							element.Items.Add(ChangedOtherFieldElement);
                                                        
							MVCViewTableRow ChangedOtherFieldChangedOtherFieldRowElement = this.InitializeModificationDetailChangedOtherFieldChangedOtherFieldRowElement(ChangedOtherFieldElement, item, rowIdxModificationDetail);
                            ChangedOtherFieldElement.Elements.Add(ChangedOtherFieldChangedOtherFieldRowElement);
                                                        
						}
                        
                        // Same exclusion again, for Removed items.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed) && !this.IsFieldDate(item.Value.TargetFieldName) && !this.IsBusinessItem(item.Value.TargetFieldName) && !this.IsFieldDocuments(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem RemovedOtherFieldElement = new MVCViewRepeaterElementItem(element);
							RemovedOtherFieldElement.ParentElement = element;
							element.Items.Add(RemovedOtherFieldElement);
                                                        
							MVCViewTableRow RemovedOtherFieldRemovedOtherFieldRowElement = this.InitializeModificationDetailRemovedOtherFieldRemovedOtherFieldRowElement(RemovedOtherFieldElement, item, rowIdxModificationDetail);
                            RemovedOtherFieldElement.Elements.Add(RemovedOtherFieldRemovedOtherFieldRowElement);
                                                        
						}
                        
                        // Document fields have branches only for Added and Removed. A Changed
                        // document field matches no branch here and its element stays empty.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added) && this.IsFieldDocuments(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem AddedFieldDocumentElement = new MVCViewRepeaterElementItem(element);
							AddedFieldDocumentElement.ParentElement = element;
							element.Items.Add(AddedFieldDocumentElement);
                                                        
							MVCViewTableRow AddedFieldDocumentAddedFieldDocumentRowElement = this.InitializeModificationDetailAddedFieldDocumentAddedFieldDocumentRowElement(AddedFieldDocumentElement, item, rowIdxModificationDetail);
                            AddedFieldDocumentElement.Elements.Add(AddedFieldDocumentAddedFieldDocumentRowElement);
                                                        
						}
                        
                        // The removed-document row is chosen only by change type and
                        // IsFieldDocuments. It does not exclude dates or business items.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed) && this.IsFieldDocuments(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem RemovedFieldDocumentElement = new MVCViewRepeaterElementItem(element);
							RemovedFieldDocumentElement.ParentElement = element;
							element.Items.Add(RemovedFieldDocumentElement);
                                                        
							MVCViewTableRow RemovedFieldDocumentRemovedFieldDocumentRowElement = this.InitializeModificationDetailRemovedFieldDocumentRemovedFieldDocumentRowElement(RemovedFieldDocumentElement, item, rowIdxModificationDetail);
                            RemovedFieldDocumentElement.Elements.Add(RemovedFieldDocumentRemovedFieldDocumentRowElement);
                                                        
						}
                        
                        // Business-item branches cover all three change types. Like the date
                        // branches, they do not exclude the other categories.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added) && this.IsBusinessItem(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem AddedBusinessItemElement = new MVCViewRepeaterElementItem(element);
							AddedBusinessItemElement.ParentElement = element;
							element.Items.Add(AddedBusinessItemElement);
                                                        
							MVCViewTableRow AddedBusinessItemAddedBusinessItemRowElement = this.InitializeModificationDetailAddedBusinessItemAddedBusinessItemRowElement(AddedBusinessItemElement, item, rowIdxModificationDetail);
                            AddedBusinessItemElement.Elements.Add(AddedBusinessItemAddedBusinessItemRowElement);
                                                        
						}
                        
                        // Changed business items use their own row initializer.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Changed) && this.IsBusinessItem(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem ChangedBusinessItemElement = new MVCViewRepeaterElementItem(element);
							ChangedBusinessItemElement.ParentElement = element;
							element.Items.Add(ChangedBusinessItemElement);
                                                        
							MVCViewTableRow ChangedBusinessItemChangedBusinessItemRowElement = this.InitializeModificationDetailChangedBusinessItemChangedBusinessItemRowElement(ChangedBusinessItemElement, item, rowIdxModificationDetail);
                            ChangedBusinessItemElement.Elements.Add(ChangedBusinessItemChangedBusinessItemRowElement);
                                                        
						}
                        
                        // Removed business items complete the set of eleven category and
                        // change-type combinations.
                        if (object.Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed) && this.IsBusinessItem(item.Value.TargetFieldName))
						{
							MVCViewRepeaterElementItem RemovedBusinessItemElement = new MVCViewRepeaterElementItem(element);
							RemovedBusinessItemElement.ParentElement = element;
							element.Items.Add(RemovedBusinessItemElement);
                                                        
							MVCViewTableRow RemovedBusinessItemRemovedBusinessItemRowElement = this.InitializeModificationDetailRemovedBusinessItemRemovedBusinessItemRowElement(RemovedBusinessItemElement, item, rowIdxModificationDetail);
                            RemovedBusinessItemElement.Elements.Add(RemovedBusinessItemRemovedBusinessItemRowElement);
                                                        
						}
                        
						// The element is returned even when no branch matched, so every value node
						// still yields a repeater element, possibly with no items.
						return element;
					}
				);

				// This wraps the row creator so the repeater produces one element per child node
				// of BuyerDetails. The BuyerDetails reference passed here is the one current at
				// this moment.
				this._rptModificationDetail.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ContractDetailModificationDetailModelValueNode, ContractDetailModificationDetailModel>(this.Model.BuyerDetails, elementsCreator);
				// The node id is assigned only when BuyerDetails exists and is enabled. Otherwise
				// BuyerDetails keeps whatever NodeId it already had, while the repeater is still
				// fully built.
				if (!Object.ReferenceEquals(this.Model.BuyerDetails, null) && this.Model.BuyerDetails.IsEnabled)
				{
					// The identifier wraps BuyerDetails and takes the same name as the repeater's
					// Id. This links the model node to this view element by that name.
					MVCViewElementNodeIdentifier idrptModificationDetail = new MVCViewElementNodeIdentifier(this.Model.BuyerDetails);
					idrptModificationDetail.Name = "rptModificationDetail";
					this.Model.BuyerDetails.NodeId = idrptModificationDetail;
				}
			}
		}

		/// <summary>
		/// Builds the table row for an Added change on a date field. For row index 3, the id
		/// becomes "rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_3". The parent is
		/// the repeater item that will hold the row.
		/// </summary>
		public virtual MVCViewTableRow InitializeModificationDetailAddedFieldDateAddedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
		{
			MVCViewTableRow addedFieldDateAddedFieldDateRowElement = new MVCViewTableRow(null)
			{
				 Controller = this
				,Id = string.Format("rptModificationDetail_rpteAddedFieldDate_trAddedFieldDateRow_{0}", rowIdxModificationDetail)
				,ParentElement = parent  
			};
			
            // A new cell collection is created before any cell is added, so the row holds only the
            // two cells built below. The order of the Add calls fixes the column order, with cell
            // 1 first and cell 2 second.
            addedFieldDateAddedFieldDateRowElement.Cells = new MVCViewTableCellCollection();
            // Each cell initializer receives the row as its parent plus the same item and row
            // index, so the cells can read the item and derive their own ids.
            MVCViewTableCell cellAddedFieldDateAddedFieldDateRowCell1Element = this.InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell1Element(addedFieldDateAddedFieldDateRowElement, item, rowIdxModificationDetail);
            addedFieldDateAddedFieldDateRowElement.Cells.Add(cellAddedFieldDateAddedFieldDateRowCell1Element);
            MVCViewTableCell cellAddedFieldDateAddedFieldDateRowCell2Element = this.InitializeModificationDetailAddedFieldDateAddedFieldDateRowCell2Element(addedFieldDateAddedFieldDateRowElement, item, rowIdxModificationDetail);
            addedFieldDateAddedFieldDateRowElement.Cells.Add(cellAddedFieldDateAddedFieldDateRowCell2Element);
			// The caller adds the returned row to the item's Elements. This method does not attach
			// it.
			return addedFieldDateAddedFieldDateRowElement;
		}

		
    }
}
