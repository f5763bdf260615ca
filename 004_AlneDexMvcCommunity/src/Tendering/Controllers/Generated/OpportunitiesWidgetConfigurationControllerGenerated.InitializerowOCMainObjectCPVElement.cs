/*
 * Builds, once per controller instance, the view-element tree for two parts of the opportunities
 * widget configuration form. The first part is a three-cell row holding an empty cell, a checkbox
 * bound to the main-object CPV main-category flag and that checkbox's label. The second is a table
 * whose single row holds a scheduling checkbox and its label. Each initializer creates its element
 * only while its backing field is null, points ParentElement at the enclosing element's field,
 * then calls its children's initializers and adds their fields to its Cells or ChildElements. The
 * scheduling checkbox posts its value to the server by Ajax when clicked.
 */
#pragma warning disable 0108
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Services.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.Common;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Collections.Concurrent;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Security;
	using System.Collections.Generic;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using System.Security.Cryptography;

	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
	{
		/// <summary>
		/// The row field is assigned before any cell initializer runs, so each cell's ParentElement
		/// points at this row rather than null. Cells render in the order they are added: empty
		/// cell, checkbox cell, label cell. Later calls find the field set and do nothing, so no
		/// cell is added twice. The row's own parent, _tbltblIC4, has to be set before this runs,
		/// or the row gets a null parent.
		/// </summary>
		public virtual void InitializerowOCMainObjectCPVElement()
		{
			if (_trrowOCMainObjectCPV == null)
			{
				_trrowOCMainObjectCPV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trrowOCMainObjectCPV",
					CssClass = @"showObjectContractClass",
					ParentElement = _tbltblIC4,
				};
				_trrowOCMainObjectCPV.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializecellEmptyOCMainObjectCPVElement();
				_trrowOCMainObjectCPV.Cells.Add(_tdcellEmptyOCMainObjectCPV);
				InitializecellOCMainObjectCPVValueElement();
				_trrowOCMainObjectCPV.Cells.Add(_tdcellOCMainObjectCPVValue);
				InitializecellOCMainObjectCPVLabelElement();
				_trrowOCMainObjectCPV.Cells.Add(_tdcellOCMainObjectCPVLabel);
			}
		}


		/// <summary>
		/// Creates the first cell of the CPV row. It has no child elements and spans one column.
		/// The span is given in the initializer and then assigned the same value of 1 again.
		/// </summary>
		public virtual void InitializecellEmptyOCMainObjectCPVElement()
		{
			if (_tdcellEmptyOCMainObjectCPV == null)
			{
				_tdcellEmptyOCMainObjectCPV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellEmptyOCMainObjectCPV",
					ParentElement = _trrowOCMainObjectCPV,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1),
				};
				_tdcellEmptyOCMainObjectCPV.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
			}
		}


		/// <summary>
		/// The ChildElements collection is created before the checkbox initializer runs, so the Add
		/// that follows has a collection to add to.
		/// </summary>
		public virtual void InitializecellOCMainObjectCPVValueElement()
		{
			if (_tdcellOCMainObjectCPVValue == null)
			{
				_tdcellOCMainObjectCPVValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellOCMainObjectCPVValue",
					ParentElement = _trrowOCMainObjectCPV,
				};
				_tdcellOCMainObjectCPVValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializechkOCMainObjectCPVValueElement();
				_tdcellOCMainObjectCPVValue.ChildElements.Add(_chkchkOCMainObjectCPVValue);
			}
		}


		/// <summary>
		/// ValueNode is a lambda, so Model.OpportunityWidgetConfig.Value is read whenever the node
		/// is evaluated, not here. IsEnabled, however, is computed once at creation from the
		/// current perspective. It is true only for Create or Edit, so the checkbox stays disabled
		/// in any other perspective even if the perspective changes later. HelpText and Title share
		/// one wrapper around an empty string.
		/// </summary>
		public virtual void InitializechkOCMainObjectCPVValueElement()
		{
			if (_chkchkOCMainObjectCPVValue == null)
			{
				var defaultHelpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("" );
				_chkchkOCMainObjectCPVValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkOCMainObjectCPVValue")
				{
					Controller = this,
					Id = "chkchkOCMainObjectCPVValue",
					Name = "chkchkOCMainObjectCPVValue",
					ValueNode = () => Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory,
					IsEnabled =  (object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
					ParentElement = _tdcellOCMainObjectCPVValue,
					HelpText = defaultHelpTitle,
					Title = defaultHelpTitle,
				};
				// The node identifier is attached only when the configuration has a value, the
				// flag node is not null and the node is enabled. Otherwise the node's NodeId is
				// left as it was. The identifier's Name equals the checkbox Name, which ties the
				// model node to the form field.
				if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory != null && Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory);
					nodeIdentifier.Name = "chkchkOCMainObjectCPVValue";
					Model.OpportunityWidgetConfig.Value.HasOCMainObjecCPVMainCategory.NodeId = nodeIdentifier;
				}
			}
		}


		/// <summary>
		/// Builds the label cell, which has no CssClass or ColumnSpan, unlike the scheduling label
		/// cell.
		/// </summary>
		public virtual void InitializecellOCMainObjectCPVLabelElement()
		{
			if (_tdcellOCMainObjectCPVLabel == null)
			{
				_tdcellOCMainObjectCPVLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellOCMainObjectCPVLabel",
					ParentElement = _trrowOCMainObjectCPV,
				};
				_tdcellOCMainObjectCPVLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializespnOCMainObjectCPVLabelElement();
				_tdcellOCMainObjectCPVLabel.ChildElements.Add(_spnspnOCMainObjectCPVLabel);
			}
		}


		/// <summary>
		/// One wrapper holding the literal label text is shared by the span's HelpText, Title and
		/// Text, so all three show the same string.
		/// </summary>
		public virtual void InitializespnOCMainObjectCPVLabelElement()
		{
			if (_spnspnOCMainObjectCPVLabel == null)
			{
				var defaultHelpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main object CPV main category" );
				_spnspnOCMainObjectCPVLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnOCMainObjectCPVLabel")
				{
					Controller = this,
					Id = "spnspnOCMainObjectCPVLabel",
					ParentElement = _tdcellOCMainObjectCPVLabel,
					HelpText = defaultHelpTitle,
					Title = defaultHelpTitle,
					Text = defaultHelpTitle,
				};
				// This block runs only when Text is a StringFormatValueWrapper. Each of the
				// wrapper's values becomes an object with an empty Name, and a value with no
				// content becomes an empty string. For example, values "a" and one with no value
				// serialize to [{Name:"",Value:"a"},{Name:"",Value:""}] in the data-sentencevalues
				// attribute.
				if (_spnspnOCMainObjectCPVLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					StringFormatValueWrapper sentenceWrapper = _spnspnOCMainObjectCPVLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceContent in sentenceWrapper.Values)
					{
						sentences.Add(new { Name = string.Empty, Value = sentenceContent.HasValue ? sentenceContent.Value : string.Empty, });
					}
					_spnspnOCMainObjectCPVLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}


		/// <summary>
		/// Creates the table under _fdsfsInformationContext and gives it exactly one child row, the
		/// scheduling row.
		/// </summary>
		public virtual void InitializetblIC51Element()
		{
			if (_tbltblIC51 == null)
			{
				_tbltblIC51 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "tbltblIC51",
					ParentElement = _fdsfsInformationContext,
				};
				_tbltblIC51.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializerowShowSchedulingElement();
				_tbltblIC51.ChildElements.Add(_trrowShowScheduling);
			}
		}


		/// <summary>
		/// Assigns the row field before the cell initializers run, so both cells get a non-null
		/// parent. The value cell is added before the label cell, so the checkbox renders to the
		/// left of its label.
		/// </summary>
		public virtual void InitializerowShowSchedulingElement()
		{
			if (_trrowShowScheduling == null)
			{
				_trrowShowScheduling = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trrowShowScheduling",
					ParentElement = _tbltblIC51,
				};
				_trrowShowScheduling.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializecellShowSchedulingValueElement();
				_trrowShowScheduling.Cells.Add(_tdcellShowSchedulingValue);
				InitializecellShowSchedulingLabelElement();
				_trrowShowScheduling.Cells.Add(_tdcellShowSchedulingLabel);
			}
		}


		public virtual void InitializecellShowSchedulingValueElement()
		{
			if (_tdcellShowSchedulingValue == null)
			{
				_tdcellShowSchedulingValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellShowSchedulingValue",
					ParentElement = _trrowShowScheduling,
				};
				_tdcellShowSchedulingValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializechkShowSchedulingValueElement();
				_tdcellShowSchedulingValue.ChildElements.Add(_chkchkShowSchedulingValue);
			}
		}


		/// <summary>
		/// IsEnabled is computed once here, true only for the Create and Edit perspectives. Unlike
		/// the CPV checkbox, it compares the values' string forms through Convert.ToString rather
		/// than object.Equals.
		/// </summary>
		public virtual void InitializechkShowSchedulingValueElement()
		{
			if (_chkchkShowSchedulingValue == null)
			{
				var defaultHelpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("" );
				_chkchkShowSchedulingValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkShowSchedulingValue")
				{
					Controller = this,
					Id = "chkchkShowSchedulingValue",
					Name = "chkchkShowSchedulingValue",
					ValueNode = () => Model.OpportunityWidgetConfig.Value.ShowScheduling,
					IsEnabled =  (Convert.ToString(Model.CurrentPerspective) == Convert.ToString(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Convert.ToString(Model.CurrentPerspective) == Convert.ToString(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
					ParentElement = _tdcellShowSchedulingValue,
					HelpText = defaultHelpTitle,
					Title = defaultHelpTitle,
				};
				// Clicking posts to ChangeShowSchedulingVisibility by Ajax and blocks the form
				// while the request runs. The single argument, named "value", is read from this
				// checkbox and URI-encoded. The Element lambda resolves the checkbox field when
				// the trigger fires, not when the trigger is built.
				_chkchkShowSchedulingValue.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunitiesWidgetConfiguration",
					ActionName = "ChangeShowSchedulingVisibility",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = @"value", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
		{
			Element = () => this._chkchkShowSchedulingValue,
			AddEncodeUri = true
		}, }
, }),
				});
				// This uses the same guard as the CPV checkbox: an identifier is attached only
				// when the configuration has a value and the ShowScheduling node exists and is
				// enabled.
				if (Model.OpportunityWidgetConfig.HasValue && Model.OpportunityWidgetConfig.Value.ShowScheduling != null && Model.OpportunityWidgetConfig.Value.ShowScheduling.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.ShowScheduling);
					nodeIdentifier.Name = "chkchkShowSchedulingValue";
					Model.OpportunityWidgetConfig.Value.ShowScheduling.NodeId = nodeIdentifier;
				}
				// Called last, after the click trigger and the node identifier are set on the
				// checkbox. The key names the same controller action that the click trigger calls.
				GetServiceActionConfiguration(new string[]{@"OpportunitiesWidgetConfiguration.ChangeShowSchedulingVisibility"}, _chkchkShowSchedulingValue);
			}
		}


		/// <summary>
		/// Marks the label cell Bold and gives it a span of one column. It then sets the same span
		/// of 1 again after its child span has been added.
		/// </summary>
		public virtual void InitializecellShowSchedulingLabelElement()
		{
			if (_tdcellShowSchedulingLabel == null)
			{
				_tdcellShowSchedulingLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "tdcellShowSchedulingLabel",
					CssClass = @"Bold",
					ParentElement = _trrowShowScheduling,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1),
				};
				_tdcellShowSchedulingLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializespnShowSchedulingLabelElement();
				_tdcellShowSchedulingLabel.ChildElements.Add(_spnspnShowSchedulingLabel);
				_tdcellShowSchedulingLabel.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
			}
		}


		/// <summary>
		/// Builds the "Show Scheduling" label, which uses the same single shared wrapper for its
		/// text, title and help as the CPV label.
		/// </summary>
		public virtual void InitializespnShowSchedulingLabelElement()
		{
			if (_spnspnShowSchedulingLabel == null)
			{
				var defaultHelpTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Show Scheduling" );
				_spnspnShowSchedulingLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnShowSchedulingLabel")
				{
					Controller = this,
					Id = "spnspnShowSchedulingLabel",
					ParentElement = _tdcellShowSchedulingLabel,
					HelpText = defaultHelpTitle,
					Title = defaultHelpTitle,
					Text = defaultHelpTitle,
				};
				// Same conversion as for the CPV label: when Text is a StringFormatValueWrapper,
				// each value is written into data-sentencevalues with an empty Name, and a value
				// with no content becomes an empty string.
				if (_spnspnShowSchedulingLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					StringFormatValueWrapper sentenceWrapper = _spnspnShowSchedulingLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceContent in sentenceWrapper.Values)
					{
						sentences.Add(new { Name = string.Empty, Value = sentenceContent.HasValue ? sentenceContent.Value : string.Empty, });
					}
					_spnspnShowSchedulingLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}
			}
		}
	}
}
#pragma warning restore 0108
