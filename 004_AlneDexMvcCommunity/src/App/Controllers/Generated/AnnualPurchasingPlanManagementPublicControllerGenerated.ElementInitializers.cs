/*
 * Lazily builds the view elements for the "Estimated begin date from" and "Estimated begin date
 * to" rows of the search table. Each row holds a label cell, a field cell with a month dropdown,
 * and an empty validation cell. Each Initialize method creates its element only while the backing
 * field is null, and links it to its parent by reading the parent's field at that moment.
 * Container initializers call their children's initializers and then add the child fields, so a
 * parent has to be assigned before its children are built. Both dropdowns bind to nodes on the
 * model, and the "to" row is shown only for the annual planning search mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Config;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Channel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Events;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.WCFContracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using StarterSTSLib;
using System.Security.Principal;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Managers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
    {
        #region Element Initializers

        public virtual void InitializeBeginDateFromLabelElement()
		{
			// The null check makes repeated calls do nothing, so each element is built once per
			// controller instance and later calls return the existing tree.
			if(_lblBeginDateFromLabel == null)
			{
				StringValueWrapper lblBeginDateFromLabel_TextExpr = new StringValueWrapper("Estimated begin date from");

				// ParentElement takes the current value of _tdRowBeginDateFromCell1, so it is null
				// if that cell has not been created yet. Text, title and help text share one
				// wrapper.
				_lblBeginDateFromLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblBeginDateFromLabel")
				{
					Controller = this,
					Id = "lblBeginDateFromLabel",
					ParentElement = _tdRowBeginDateFromCell1,
						HelpText =  lblBeginDateFromLabel_TextExpr,
						Title =  lblBeginDateFromLabel_TextExpr,
						Text =  lblBeginDateFromLabel_TextExpr
				};

				// This branch runs only when Text is a StringFormatValueWrapper. It copies each
				// format value into a JSON array in the data-sentencevalues attribute.
				if(_lblBeginDateFromLabel.Text is StringFormatValueWrapper && _lblBeginDateFromLabel.Text is StringFormatValueWrapper combinedVal)
				{
					List<object> sentenceValues = new List<object>();
						// Each value becomes an entry with an empty key, and a missing value
						// becomes an empty string. For example, the values "a" and a missing one
						// give [{Key:"",Value:"a"},{Key:"",Value:""}].
						foreach(IValueWrapper<string> item in combinedVal.Values)
							sentenceValues.Add(new { Key=string.Empty, Value=item.HasValue? item.Value : string.Empty });

					_lblBeginDateFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			}
		}

		public virtual void InitializeRowBeginDateFromCell2Element()
		{
			if(_tdRowBeginDateFromCell2 == null)
			{
				// The ChildElements collection is created empty here so the dropdown can be added
				// right after.
				_tdRowBeginDateFromCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowBeginDateFromCell2",
					CssClass = "Field",
						ParentElement = _trRowBeginDateFrom,
						ChildElements =  new MVCViewElementCollection<MVCViewElement>()
				};
					// The select initializer runs after _tdRowBeginDateFromCell2 is assigned, so
					// the select takes this cell as its parent. It must also run before Add, so
					// the added field is not null.
					InitializeBeginDateFromSelectElement();
					_tdRowBeginDateFromCell2.ChildElements.Add(_selBeginDateFromSelect);
			}
		}

		public virtual void InitializeBeginDateFromSelectElement()
		{
			if(_selBeginDateFromSelect == null)
			{
				StringValueWrapper selBeginDateFromSelect_TextExpr = new StringValueWrapper("");

				// ValueNode is a lambda, so the model node is read when it is needed. By contrast,
				// MonthsList is passed at construction time, so the model must already hold the
				// list. One option is made per list item: the key appends the enum name, the text
				// is the enum name, and the value is its integer. The option is selected when
				// SelectedBeginDateFrom has a value equal to the item.
				this._selBeginDateFromSelect = new MVCViewSelect("Community.App.AnnualPurchasingPlanManagementPublic.selBeginDateFromSelect")
				{
					Controller = this,
					Id = "selBeginDateFromSelect",
						ValueNode = (() => this.Model.SelectedBeginDateFrom),
						Name = "selBeginDateFromSelect",
						ParentElement = _tdRowBeginDateFromCell2,
						HelpText =  selBeginDateFromSelect_TextExpr,
						Title =  selBeginDateFromSelect_TextExpr,
					LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.South,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, MonthLOVDataContract?>( this.Model.MonthsList, itemBeginDateFromSelect =>  new MVCViewOption("CommonLibrary.Common.MonthLOV." + itemBeginDateFromSelect.Value.ToString())
						{
							Text =  new StringValueWrapper(itemBeginDateFromSelect.Value.ToString()),
							Value =  new StringValueWrapper(((int)itemBeginDateFromSelect.Value).ToString()),
							Selected = this.Model.SelectedBeginDateFrom.HasValue && this.Model.SelectedBeginDateFrom.Value.Equals(itemBeginDateFromSelect.Value)
						})
				};
				// Both month selects register the same screen code, and AddIfNew keeps a single
				// entry.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
				// A node identifier is attached only when the node exists and is enabled. Its Name
				// matches the select's Name, which ties the model node to the select element.
				if(!object.ReferenceEquals(this.Model.SelectedBeginDateFrom, null) && this.Model.SelectedBeginDateFrom.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedBeginDateFrom);
					identifier.Name = "selBeginDateFromSelect";
					this.Model.SelectedBeginDateFrom.NodeId = identifier;
				}



			}
		}

		public virtual void InitializeRowBeginDateFromCell3Element()
		{
			if(_tdRowBeginDateFromCell3 == null)
			{
				// This cell has no ChildElements collection, so one would have to be created
				// before anything is added to it.
				_tdRowBeginDateFromCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowBeginDateFromCell3",
					CssClass = "Validation",
						ParentElement = _trRowBeginDateFrom
				};
			}
		}

		public virtual void InitializeRowBeginDateToElement()
		{
			if(_trRowBeginDateTo == null)
			{
				// IsVisible is evaluated through a delegate each time it is read, so the row
				// follows the current search mode. It is visible only when SelectedSearchFor.Value
				// equals AnnualPlanning, and object.Equals gives false for a null value.
				_trRowBeginDateTo = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowBeginDateTo",
						IsVisible =  new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SelectedSearchFor.Value, SupplierSearchForDataContract.AnnualPlanning)),
						ParentElement = _tblSearchFieldsTable
				};

				// The Cells collection must exist before the cells are added. The call order fixes
				// the columns as label, field, validation. Each cell is built after
				// _trRowBeginDateTo is assigned, so it takes this row as its parent.
				_trRowBeginDateTo.Cells = new MVCViewTableCellCollection();
					InitializeRowBeginDateToCell1Element();
					_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell1);
					InitializeRowBeginDateToCell2Element();
					_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell2);
					InitializeRowBeginDateToCell3Element();
					_trRowBeginDateTo.Cells.Add(_tdRowBeginDateToCell3);
			}
		}

		public virtual void InitializeRowBeginDateToCell1Element()
		{
			if(_tdRowBeginDateToCell1 == null)
			{
				_tdRowBeginDateToCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowBeginDateToCell1",
					CssClass = "Label",
						ParentElement = _trRowBeginDateTo,
						ChildElements =  new MVCViewElementCollection<MVCViewElement>()
				};
					// The label is built after the cell exists, so it takes _tdRowBeginDateToCell1
					// as its parent.
					InitializeBeginDateToLabelElement();
					_tdRowBeginDateToCell1.ChildElements.Add(_lblBeginDateToLabel);
			}
		}

		public virtual void InitializeBeginDateToLabelElement()
		{
			if(_lblBeginDateToLabel == null)
			{
				StringValueWrapper lblBeginDateToLabel_TextExpr = new StringValueWrapper("Estimated begin date to");

				_lblBeginDateToLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblBeginDateToLabel")
				{
					Controller = this,
					Id = "lblBeginDateToLabel",
					ParentElement = _tdRowBeginDateToCell1,
						HelpText =  lblBeginDateToLabel_TextExpr,
						Title =  lblBeginDateToLabel_TextExpr,
						Text =  lblBeginDateToLabel_TextExpr
				};

				// As in the "from" label, the JSON attribute is written only for a
				// StringFormatValueWrapper text.
				if(_lblBeginDateToLabel.Text is StringFormatValueWrapper && _lblBeginDateToLabel.Text is StringFormatValueWrapper combinedVal)
				{
					List<object> sentenceValues = new List<object>();
						foreach(IValueWrapper<string> item in combinedVal.Values)
							sentenceValues.Add(new { Key=string.Empty, Value=item.HasValue? item.Value : string.Empty });

					_lblBeginDateToLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

			}
		}

		public virtual void InitializeRowBeginDateToCell2Element()
		{
			if(_tdRowBeginDateToCell2 == null)
			{
				_tdRowBeginDateToCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowBeginDateToCell2",
					CssClass = "Field",
						ParentElement = _trRowBeginDateTo,
						ChildElements =  new MVCViewElementCollection<MVCViewElement>()
				};
					// Building the select here, after the cell is assigned, gives it this cell as
					// its parent.
					InitializeBeginDateToSelectElement();
					_tdRowBeginDateToCell2.ChildElements.Add(_selBeginDateToSelect);
			}
		}

		public virtual void InitializeBeginDateToSelectElement()
		{
			if(_selBeginDateToSelect == null)
			{
				StringValueWrapper selBeginDateToSelect_TextExpr = new StringValueWrapper("");

				// This select mirrors the "from" select but binds to SelectedBeginDateTo. It uses
				// the same MonthsList and option scheme, so both dropdowns list the same months.
				this._selBeginDateToSelect = new MVCViewSelect("Community.App.AnnualPurchasingPlanManagementPublic.selBeginDateToSelect")
				{
					Controller = this,
					Id = "selBeginDateToSelect",
						ValueNode = (() => this.Model.SelectedBeginDateTo),
						Name = "selBeginDateToSelect",
						ParentElement = _tdRowBeginDateToCell2,
						HelpText =  selBeginDateToSelect_TextExpr,
						Title =  selBeginDateToSelect_TextExpr,
					LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.South,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, MonthLOVDataContract?>( this.Model.MonthsList, itemBeginDateToSelect =>  new MVCViewOption("CommonLibrary.Common.MonthLOV." + itemBeginDateToSelect.Value.ToString())
						{
							Text =  new StringValueWrapper(itemBeginDateToSelect.Value.ToString()),
							Value =  new StringValueWrapper(((int)itemBeginDateToSelect.Value).ToString()),
							Selected = this.Model.SelectedBeginDateTo.HasValue && this.Model.SelectedBeginDateTo.Value.Equals(itemBeginDateToSelect.Value)
						})
				};
				// This adds the screen code the "from" select may already have added, and AddIfNew
				// prevents a duplicate.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
				// As for the "from" node, a disabled or null SelectedBeginDateTo gets no NodeId.
				if(!object.ReferenceEquals(this.Model.SelectedBeginDateTo, null) && this.Model.SelectedBeginDateTo.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.SelectedBeginDateTo);
					identifier.Name = "selBeginDateToSelect";
					this.Model.SelectedBeginDateTo.NodeId = identifier;
				}



			}
		}

		public virtual void InitializeRowBeginDateToCell3Element()
		{
			if(_tdRowBeginDateToCell3 == null)
			{
				// This validation cell is created without children, matching the validation cell
				// of the "from" row.
				_tdRowBeginDateToCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdRowBeginDateToCell3",
					CssClass = "Validation",
						ParentElement = _trRowBeginDateTo
				};
			}
		}
        #endregion
    }
}
