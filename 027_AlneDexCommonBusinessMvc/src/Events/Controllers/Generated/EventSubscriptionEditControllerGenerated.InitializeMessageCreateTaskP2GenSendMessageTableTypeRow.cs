/*
 * Builds, on first use, part of the view-element tree for the event-subscription edit screen: a
 * "Type" row and a "Url" row of the send-message table. Each Initialize method creates its element
 * only while its backing field is null, links it to its parent field, and for rows and cells runs
 * the child initializers and adds their results to its collection in a fixed order. Label spans
 * carry a fixed text, while the select binds to the current subscription's task-template task type
 * and builds its options from the model's task types. The Url row decides its visibility from the
 * model's perspective each time that is read. Because the elements live in shared fields, repeated
 * calls reuse the same objects and add no children twice.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CommonLib.DataTransferObjects.Common.Pagination;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Chunks;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Grids.Mappers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Folder;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Folder.Mappers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Folder.Nodes;
using Fenlalio.CommonLibrary.MvcLib.HtmlGeneration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.ActionResults;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Items.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Subscription;
using AlneDex.Interest.Mvc;
using AlneDex.Interest.Mvc.TreeModel.ValueNodes;
using AlneDex.ReferenceData.Mvc.Client.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Events.Items;
using AlneDex.Services.Marketplace.Contracts.Events.Marketplaces;
using AlneDex.Services.Marketplace.Contracts.Events.Offers;
using AlneDex.Services.Marketplace.Contracts.Events.RFxs;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		/// <summary>
		/// Initializes the View Element of type MVCViewTableRow
		/// Screenlayout control ID: "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow" (MVCViewTableRow).
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowElement()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the row
			// nor adds its cells again.
			if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow == null)
			{
				// The table field is read as it stands now, so the table should be assigned before
				// this row is built for the parent link to be set.
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow = new MVCViewTableRow								
				{
					Controller = this
					, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow"
					, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable
				};

				// Cells are added in the order label, field, validation, and that order is the
				// order they appear in the row.
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells = new MVCViewTableCellCollection();
				// Each initializer must run before its Add, because the Add reads the field the
				// initializer fills; if the cell already exists, the initializer does nothing and
				// the existing cell is added.
				InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeLabelCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell);
				InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell);
				// The validation cell is created without child elements.
				InitializeMessageCreateTaskP2GenSendMessageTableTypeRowValidationElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation);
			}
		}		
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableCell
		/// Screenlayout control ID: "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeLabelCell" (MVCViewTableCell).
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeLabelCellElement()
		{
			if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell == null)
			{
				// The parent is the row field, which is already set when this runs from the row
				// initializer; called first on its own, the cell would get a null parent.
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell = new MVCViewTableCell								
				{
					Controller = this
					, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeLabelCell"
					, CssClass = "Label"
					, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
				};

				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills _spnTypeGen before it is read by the Add below.
				InitializeTypeGenElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell.ChildElements.Add(_spnTypeGen);
			}
		}

			/// <summary>
			/// Initializes the View Element of type MVCViewSpan
			/// Screenlayout control ID: "spnTypeGen" (MVCViewSpan).
			/// </summary>
			public virtual void InitializeTypeGenElement()
			{
				if(_spnTypeGen == null)
				{
					// One wrapper instance is shared by the help text, title and text, so all
					// three show the same literal.
					var textLiteralCtrl_spnTypeGen = new StringValueWrapper("Type");
					
					_spnTypeGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionEdit.spnTypeGen")
					{
						Controller = this
						, Id = "spnTypeGen"
						, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell
						, HelpText = textLiteralCtrl_spnTypeGen
						, Title = textLiteralCtrl_spnTypeGen
						, Text = textLiteralCtrl_spnTypeGen
						
					}; 
					
					// This branch runs only when Text holds a StringFormatValueWrapper, and
					// exposes its format values to the page as JSON.
					if(this._spnTypeGen.Text is StringFormatValueWrapper)
	 				{
	 					var values = new List<object>();

						var strVal = (this._spnTypeGen.Text as StringFormatValueWrapper);

                        foreach (var itemCtrl_spnTypeGen_Text in strVal.Values)
                        {
							// A value without content becomes an empty string, so the list keeps
							// one entry per value; values "a" and an empty one give
							// [{Id:"",Value:"a"},{Id:"",Value:""}].
							values.Add(new
							{
								Id = string.Empty,
								Value = itemCtrl_spnTypeGen_Text.HasValue ? itemCtrl_spnTypeGen_Text.Value : string.Empty
							});
                        }
						// The serialized list is stored in the data-sentencevalues HTML attribute
						// of the span.
						this._spnTypeGen.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(values));
	 				}
				}
			}
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableCell
		/// Screenlayout control ID: "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeCell" (MVCViewTableCell).
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeCellElement()
		{
			if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell == null)
			{
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell = new MVCViewTableCell								
				{
					Controller = this
					, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeCell"
					, CssClass = "Field"
					, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
				};

				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTypeP2GenElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell.ChildElements.Add(_selTypeP2Gen);
			}
		}

			/// <summary>
			/// Initializes the View Element of type MVCViewSelect
			/// Screenlayout control ID: "selTypeP2Gen" (MVCViewSelect).
			/// </summary>
			public virtual void InitializeTypeP2GenElement()
			{
                if (_selTypeP2Gen == null)
                {
                    // The empty literal serves as both help text and title of the select.
                    var textLiteralCtrl_selTypeP2Gen = new StringValueWrapper("");

                    // ValueNode is a lambda, read when the binding is used rather than here, and
                    // it goes straight to CurrentEventSub.Value and TaskTemplate.Value, so both
                    // are expected to be present at that time.
                    _selTypeP2Gen = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionEdit.selTypeP2Gen")
                    {
                        Controller = this,
                        Id = "selTypeP2Gen",
                        Name = "selTypeP2Gen",
                        ValueNode = () => { return this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType; },
                        ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell,
                        HelpText = textLiteralCtrl_selTypeP2Gen,
                        Title = textLiteralCtrl_selTypeP2Gen,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<UserTaskTypeValueNode, UserTaskTypeDataContract?>
                        (
                            this.Model.TaskTypes,
                            (itemType) =>
                            {
                                // Each option's resource key is
                                // "CommonBusiness.Events.UserTaskType." plus the enum name, its
                                // text is that name and its value is the enum's integer, so a
                                // member whose integer is 3 posts "3". The option is selected only
                                // when the subscription's task type has a value equal to this
                                // item.
                                return new MVCViewOption("CommonBusiness.Events.UserTaskType." + itemType.Value.ToString())
                                {
                                    Text = new StringValueWrapper(itemType.Value.ToString()),
                                    Value = new StringValueWrapper(((int)itemType.Value.Value).ToString()),
                                    Selected = this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.Value.Equals(itemType.Value)
                                };
                            }
                        )
                    };
                    // Registers the screen-code prefix the option keys use; AddIfNew keeps it from
                    // being listed twice.
                    this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.UserTaskType");
                    // Unlike the lambdas, this test checks each level in turn, so the node id is
                    // assigned only when the subscription and template are present and the task
                    // type exists and is enabled.
                    if (this.Model.CurrentEventSub.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.IsEnabled)
                    {
                        // The identifier wraps the task-type node and takes the select's name,
                        // tying the model node to the "selTypeP2Gen" element.
                        var taskTypeTaskTypeId = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType);
                        taskTypeTaskTypeId.Name = "selTypeP2Gen";
                        this.Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.NodeId = taskTypeTaskTypeId;
                    }

                }
			}
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableCell
		/// Screenlayout control ID: "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdValidation" (MVCViewTableCell).
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowValidationElement()
		{
			// The validation cell keeps no child collection; it only carries the "Validation" CSS
			// class.
			if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation == null)
			{
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation = new MVCViewTableCell								
				{
					Controller = this
					, Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdValidation"
					, CssClass = "Validation"
					, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
				};
			}
		}
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableRow
		/// Screenlayout control ID: "trUrlRow" (MVCViewTableRow).
		/// </summary>
		public virtual void InitializeUrlRowElement()
		{
			if(_trUrlRow == null)
			{
				// IsVisible is a delegate evaluated on each read, so the row is hidden while the
				// perspective is CreateForInterest or UpdateForInterest and shown for every other
				// perspective.
				_trUrlRow = new MVCViewTableRow								
				{
					Controller = this
					, Id = "trUrlRow"
					, IsVisible = new DelegateValueWrapper<bool?>(() => { return !this.Model.CurrentPerspective.Equals(EventSubscriptionEditPerspectiveEnum.CreateForInterest) && !this.Model.CurrentPerspective.Equals(EventSubscriptionEditPerspectiveEnum.UpdateForInterest); })
					, ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable
				};

				// Children are built and added in the same label, field, validation order as the
				// Type row.
				_trUrlRow.Cells = new MVCViewTableCellCollection();
				// The label cell's initializer must run before its field is added below.
				InitializeUrlRowUrlLabelCellElement();
				_trUrlRow.Cells.Add(_trUrlRowTdUrlLabelCell);
				InitializeUrlRowUrlCellElement();
				_trUrlRow.Cells.Add(_trUrlRowTdUrlCell);
				InitializeUrlRowValidationElement();
				_trUrlRow.Cells.Add(_trUrlRowTdValidation);
			}
		}		
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableCell
		/// Screenlayout control ID: "trUrlRow_tdUrlLabelCell" (MVCViewTableCell).
		/// </summary>
		public virtual void InitializeUrlRowUrlLabelCellElement()
		{
			if(_trUrlRowTdUrlLabelCell == null)
			{
				// The parent is _trUrlRow, set by the row initializer before it calls this method.
				_trUrlRowTdUrlLabelCell = new MVCViewTableCell								
				{
					Controller = this
					, Id = "trUrlRow_tdUrlLabelCell"
					, CssClass = "Label"
					, ParentElement = _trUrlRow
				};

				_trUrlRowTdUrlLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills _spnUrlGen before the Add reads it.
				InitializeUrlGenElement();
				_trUrlRowTdUrlLabelCell.ChildElements.Add(_spnUrlGen);
			}
		}

			/// <summary>
			/// Initializes the View Element of type MVCViewSpan
			/// Screenlayout control ID: "spnUrlGen" (MVCViewSpan).
			/// </summary>
			public virtual void InitializeUrlGenElement()
			{
				if(_spnUrlGen == null)
				{
					// One wrapper serves as help text, title and text of the Url label.
					var textLiteralCtrl_spnUrlGen = new StringValueWrapper("Url");
					
					_spnUrlGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionEdit.spnUrlGen")
					{
						Controller = this
						, Id = "spnUrlGen"
						, ParentElement = _trUrlRowTdUrlLabelCell
						, HelpText = textLiteralCtrl_spnUrlGen
						, Title = textLiteralCtrl_spnUrlGen
						, Text = textLiteralCtrl_spnUrlGen
						
					}; 
					
					// Runs only when Text holds a StringFormatValueWrapper; each value becomes an
					// entry with an empty Id and its content or an empty string, and the list is
					// stored as JSON in data-sentencevalues.
					if(this._spnUrlGen.Text is StringFormatValueWrapper)
	 				{
	 					var values = new List<object>();

						var strVal = (this._spnUrlGen.Text as StringFormatValueWrapper);

                        foreach (var itemCtrl_spnUrlGen_Text in strVal.Values)
                        {
							values.Add(new
							{
								Id = string.Empty,
								Value = itemCtrl_spnUrlGen_Text.HasValue ? itemCtrl_spnUrlGen_Text.Value : string.Empty
							});
                        }
						this._spnUrlGen.Attributes["data-sentencevalues"] = (JsonHelper.SerializeToHtmlAttribute(values));
	 				}
				}
			}
		
		/// <summary>
		/// Initializes the View Element of type MVCViewTableCell
		/// Screenlayout control ID: "trUrlRow_tdUrlCell" (MVCViewTableCell).
		/// </summary>
		public virtual void InitializeUrlRowUrlCellElement()
		{
			if(_trUrlRowTdUrlCell == null)
			{
				// The field cell links to _trUrlRow and uses the "Field" CSS class, matching the
				// Type row's field cell.
				_trUrlRowTdUrlCell = new MVCViewTableCell								
				{
					Controller = this
					, Id = "trUrlRow_tdUrlCell"
					, CssClass = "Field"
					, ParentElement = _trUrlRow
				};

				_trUrlRowTdUrlCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeUrl1GenElement fills _txtUrl1Gen, so it must run before that field is
				// added to the cell.
				InitializeUrl1GenElement();
				_trUrlRowTdUrlCell.ChildElements.Add(_txtUrl1Gen);
			}
		}
			
	}
}
