/*
 * Builds, on first use, the view-element tree for part of a widget configuration form: label
 * spans, checkboxes bound to model nodes, and table rows that each hold three cells. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id
 * and ParentElement, then runs its children's initializers and adds them to its Cells or
 * ChildElements collection. A parent field is assigned before its children are built, because each
 * child copies that field into its ParentElement when it is constructed. Checkboxes are enabled
 * only in the Create or Edit perspective, and each one tags its model node with a node identifier.
 */
using System.Collections.Generic;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel> 
{

		#region Initialize ViewElements

		
		/// <summary>
		/// ParentElement copies _tdcellSIBuyerNameLabel at construction time, so that cell field
		/// must already be assigned for the span to get a parent; the label-cell initializers below
		/// assign their field before calling their span initializer.
		/// </summary>
		public virtual void InitializespnSIBuyerNameLabelElement()
		{
			// The null check makes repeated calls harmless: later calls keep the first instance
			// and change nothing.
			if (_spnspnSIBuyerNameLabel == null)
			{
				StringValueWrapper value0;
				value0 = new StringValueWrapper(@"Buyer Name");
				
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and visible text always show the same string.
				StringValueWrapper wrappedText0 = value0;
				_spnspnSIBuyerNameLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSIBuyerNameLabel")
				{
					Controller = this,
					Id = "spnspnSIBuyerNameLabel",
					ParentElement = _tdcellSIBuyerNameLabel,
					HelpText = wrappedText0,
					Title = wrappedText0,
					Text = wrappedText0,
				};
				
				// This runs only when Text is a format wrapper. Each of its Values becomes an
				// object with an empty key and the value's text, or "" when that value is unset.
				// For example, values "A" and unset give [{key:"",value:"A"},{key:"",value:""}].
				if (_spnspnSIBuyerNameLabel.Text != null && _spnspnSIBuyerNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> valueArr = new List<object>(); 
					var valueWrapper = _spnspnSIBuyerNameLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					    valueArr.Add(new 
					    { 
					    	key = "",
					        value = item.HasValue ? item.Value : ""
					    });

					// The list is serialized for use inside an HTML attribute and stored under
					// data-sentencevalues on the span.
					_spnspnSIBuyerNameLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueArr);
				}
			
		
			}
		}
		
		/// <summary>
		/// The row field is assigned before any cell is built, so each cell's ParentElement picks
		/// up this row. Cells are added in the order empty, value, label.
		/// </summary>
		public virtual void InitializerowSIRequestReferenceElement()
		{
			if (_trrowSIRequestReference == null)
			{
				_trrowSIRequestReference = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowSIRequestReference",
				CssClass = "showSummaryInfoClass",
					ParentElement = _tbltblIC3,
				};

				// The collection must exist before the Add calls below.
				_trrowSIRequestReference.Cells = new MVCViewTableCellCollection();			
				
				// Each initializer runs before its Add. Otherwise Add would receive the still-null
				// field.
				InitializecellEmptySIRequestReferenceElement();				
				
				_trrowSIRequestReference.Cells.Add(_tdcellEmptySIRequestReference);
				
				InitializecellSIRequestReferenceValueElement();				
				
				_trrowSIRequestReference.Cells.Add(_tdcellSIRequestReferenceValue);
				
				InitializecellSIRequestReferenceLabelElement();				
				
				_trrowSIRequestReference.Cells.Add(_tdcellSIRequestReferenceLabel);
				
			}
		}
		
		/// <summary>
		/// Builds a spacer cell whose column span is 1. No content or children are attached.
		/// </summary>
		public virtual void InitializecellEmptySIRequestReferenceElement()
		{
			if (_tdcellEmptySIRequestReference == null)
			{
				_tdcellEmptySIRequestReference = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellEmptySIRequestReference",
					ParentElement = _trrowSIRequestReference,
					ColumnSpan = new IntValueWrapper(1),
				};
				_tdcellEmptySIRequestReference.ColumnSpan = new IntValueWrapper(1);								
			
			}
		}
		
		/// <summary>
		/// Creates the cell and its ChildElements collection first, so the checkbox built next can
		/// reference this cell and be added to it.
		/// </summary>
		public virtual void InitializecellSIRequestReferenceValueElement()
		{
			if (_tdcellSIRequestReferenceValue == null)
			{
				_tdcellSIRequestReferenceValue = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellSIRequestReferenceValue",
					ParentElement = _trrowSIRequestReference,
				};
				
				_tdcellSIRequestReferenceValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();						
				
				
				InitializechkSIRequestReferenceValueElement();				
				
				_tdcellSIRequestReferenceValue.ChildElements.Add(_chkchkSIRequestReferenceValue);
			
			}
		}
		
		/// <summary>
		/// Builds the checkbox for the HasSIRequestReference node. Its Name and Id are identical,
		/// and the same name is later stamped onto the model node's identifier.
		/// </summary>
		public virtual void InitializechkSIRequestReferenceValueElement()
		{
			if (_chkchkSIRequestReferenceValue == null)
			{
				// The empty string leaves the checkbox's help text and title blank.
				StringValueWrapper value0;
				value0 = new StringValueWrapper(@"");
				
				StringValueWrapper wrappedText0 = value0;
				// ValueNode is a lambda, so the model node is read each time it is evaluated, not
				// now. IsEnabled is computed once, here: true for Create or Edit, false for any
				// other perspective.
				_chkchkSIRequestReferenceValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSIRequestReferenceValue")
				{
					Controller = this,
					Id = "chkchkSIRequestReferenceValue",
					Name = "chkchkSIRequestReferenceValue",
					ValueNode = () => { return Model.OpportunityWidgetConfig.Value.HasSIRequestReference; },
					IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
					ParentElement = _tdcellSIRequestReferenceValue,
					HelpText = wrappedText0,
					Title = wrappedText0,
				};
				
				// The checks run left to right: HasValue is checked before Value is read, and the
				// null check comes before IsEnabled is read. The identifier is attached only when
				// all three pass; otherwise the node's NodeId is left untouched.
				if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasSIRequestReference, null) && Model.OpportunityWidgetConfig.Value.HasSIRequestReference.IsEnabled)
				{
					MVCViewElementNodeIdentifier HasSIRequestReferenceNodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSIRequestReference);
					// This name matches the checkbox's Name, which ties the model node to the form
					// field.
					HasSIRequestReferenceNodeId.Name = "chkchkSIRequestReferenceValue";
					Model.OpportunityWidgetConfig.Value.HasSIRequestReference.NodeId = HasSIRequestReferenceNodeId;
				}
			
			}
		}
		
		/// <summary>
		/// The label cell is assigned before its span is built, so the span's ParentElement is this
		/// cell.
		/// </summary>
		public virtual void InitializecellSIRequestReferenceLabelElement()
		{
			if (_tdcellSIRequestReferenceLabel == null)
			{
				_tdcellSIRequestReferenceLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellSIRequestReferenceLabel",
					ParentElement = _trrowSIRequestReference,
				};
				
				_tdcellSIRequestReferenceLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();						
				
				
				InitializespnSIRequestReferenceLabelElement();				
				
				_tdcellSIRequestReferenceLabel.ChildElements.Add(_spnspnSIRequestReferenceLabel);
			
			}
		}
		
		/// <summary>
		/// Same construction as the buyer name label, with the text "Request Reference" also used
		/// as help text and title.
		/// </summary>
		public virtual void InitializespnSIRequestReferenceLabelElement()
		{
			if (_spnspnSIRequestReferenceLabel == null)
			{
				StringValueWrapper value0;
				value0 = new StringValueWrapper(@"Request Reference");
				
				StringValueWrapper wrappedText0 = value0;
				_spnspnSIRequestReferenceLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSIRequestReferenceLabel")
				{
					Controller = this,
					Id = "spnspnSIRequestReferenceLabel",
					ParentElement = _tdcellSIRequestReferenceLabel,
					HelpText = wrappedText0,
					Title = wrappedText0,
					Text = wrappedText0,
				};
				
				if (_spnspnSIRequestReferenceLabel.Text != null && _spnspnSIRequestReferenceLabel.Text is StringFormatValueWrapper)
				{
					List<object> valueArr = new List<object>(); 
					var valueWrapper = _spnspnSIRequestReferenceLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					    valueArr.Add(new 
					    { 
					    	key = "",
					        value = item.HasValue ? item.Value : ""
					    });

					_spnspnSIRequestReferenceLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueArr);
				}
			
		
			}
		}
		
		/// <summary>
		/// Same shape as the request reference row. It sits under _tbltblIC3 with the
		/// showSummaryInfoClass CSS class, and its three cells are added in the order empty, value,
		/// label.
		/// </summary>
		public virtual void InitializerowSIRequestNameElement()
		{
			if (_trrowSIRequestName == null)
			{
				_trrowSIRequestName = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowSIRequestName",
				CssClass = "showSummaryInfoClass",
					ParentElement = _tbltblIC3,
				};

				_trrowSIRequestName.Cells = new MVCViewTableCellCollection();			
				
				InitializecellEmptySIRequestNameElement();				
				
				_trrowSIRequestName.Cells.Add(_tdcellEmptySIRequestName);
				
				InitializecellSIRequestNameValueElement();				
				
				_trrowSIRequestName.Cells.Add(_tdcellSIRequestNameValue);
				
				InitializecellSIRequestNameLabelElement();				
				
				_trrowSIRequestName.Cells.Add(_tdcellSIRequestNameLabel);
				
			}
		}
		
		/// <summary>
		/// Spacer cell for the request name row. The ColumnSpan ends at 1 after both assignments.
		/// </summary>
		public virtual void InitializecellEmptySIRequestNameElement()
		{
			if (_tdcellEmptySIRequestName == null)
			{
				_tdcellEmptySIRequestName = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellEmptySIRequestName",
					ParentElement = _trrowSIRequestName,
					ColumnSpan = new IntValueWrapper(1),
				};
				_tdcellEmptySIRequestName.ColumnSpan = new IntValueWrapper(1);								
			
			}
		}
		
		/// <summary>
		/// Holds the request name checkbox; ChildElements is created before the checkbox is added.
		/// </summary>
		public virtual void InitializecellSIRequestNameValueElement()
		{
			if (_tdcellSIRequestNameValue == null)
			{
				_tdcellSIRequestNameValue = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellSIRequestNameValue",
					ParentElement = _trrowSIRequestName,
				};
				
				_tdcellSIRequestNameValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();						
				
				
				InitializechkSIRequestNameValueElement();				
				
				_tdcellSIRequestNameValue.ChildElements.Add(_chkchkSIRequestNameValue);
			
			}
		}
		
		/// <summary>
		/// Mirrors the request reference checkbox but binds to HasSIRequestName. It is enabled only
		/// in the Create or Edit perspective.
		/// </summary>
		public virtual void InitializechkSIRequestNameValueElement()
		{
			if (_chkchkSIRequestNameValue == null)
			{
				StringValueWrapper value0;
				value0 = new StringValueWrapper(@"");
				
				StringValueWrapper wrappedText0 = value0;
				_chkchkSIRequestNameValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSIRequestNameValue")
				{
					Controller = this,
					Id = "chkchkSIRequestNameValue",
					Name = "chkchkSIRequestNameValue",
					ValueNode = () => { return Model.OpportunityWidgetConfig.Value.HasSIRequestName; },
					IsEnabled = Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
					ParentElement = _tdcellSIRequestNameValue,
					HelpText = wrappedText0,
					Title = wrappedText0,
				};
				
				// The identifier is attached only when the config has a value and HasSIRequestName
				// is non-null and enabled.
				if (Model.OpportunityWidgetConfig.HasValue && !ReferenceEquals(Model.OpportunityWidgetConfig.Value.HasSIRequestName, null) && Model.OpportunityWidgetConfig.Value.HasSIRequestName.IsEnabled)
				{
					MVCViewElementNodeIdentifier HasSIRequestNameNodeId = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.HasSIRequestName);
					HasSIRequestNameNodeId.Name = "chkchkSIRequestNameValue";
					Model.OpportunityWidgetConfig.Value.HasSIRequestName.NodeId = HasSIRequestNameNodeId;
				}
			
			}
		}
		
		/// <summary>
		/// Built after the value cell by the row initializer, so it lands third in the row's Cells.
		/// </summary>
		public virtual void InitializecellSIRequestNameLabelElement()
		{
			if (_tdcellSIRequestNameLabel == null)
			{
				_tdcellSIRequestNameLabel = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcellSIRequestNameLabel",
					ParentElement = _trrowSIRequestName,
				};
				
				_tdcellSIRequestNameLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();						
				
				
				InitializespnSIRequestNameLabelElement();				
				
				_tdcellSIRequestNameLabel.ChildElements.Add(_spnspnSIRequestNameLabel);
			
			}
		}
		
		/// <summary>
		/// Text, title and help all read "Request Name". The data-sentencevalues attribute is set
		/// only when the text is a format wrapper.
		/// </summary>
		public virtual void InitializespnSIRequestNameLabelElement()
		{
			if (_spnspnSIRequestNameLabel == null)
			{
				StringValueWrapper value0;
				value0 = new StringValueWrapper(@"Request Name");
				
				StringValueWrapper wrappedText0 = value0;
				_spnspnSIRequestNameLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSIRequestNameLabel")
				{
					Controller = this,
					Id = "spnspnSIRequestNameLabel",
					ParentElement = _tdcellSIRequestNameLabel,
					HelpText = wrappedText0,
					Title = wrappedText0,
					Text = wrappedText0,
				};
				
				if (_spnspnSIRequestNameLabel.Text != null && _spnspnSIRequestNameLabel.Text is StringFormatValueWrapper)
				{
					List<object> valueArr = new List<object>(); 
					var valueWrapper = _spnspnSIRequestNameLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					    valueArr.Add(new 
					    { 
					    	key = "",
					        value = item.HasValue ? item.Value : ""
					    });

					_spnspnSIRequestNameLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueArr);
				}
			
		
			}
		}
		
		/// <summary>
		/// Third row under _tbltblIC3, built like the other two. Its cell initializers are called
		/// from here and must assign their fields before each Add.
		/// </summary>
		public virtual void InitializerowSIRequestDescriptionElement()
		{
			if (_trrowSIRequestDescription == null)
			{
				_trrowSIRequestDescription = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trrowSIRequestDescription",
				CssClass = "showSummaryInfoClass",
					ParentElement = _tbltblIC3,
				};

				// The collection is created before the three Adds, which fill it in the order
				// empty, value, label.
				_trrowSIRequestDescription.Cells = new MVCViewTableCellCollection();			
				
				InitializecellEmptySIRequestDescriptionElement();				
				
				_trrowSIRequestDescription.Cells.Add(_tdcellEmptySIRequestDescription);
				
				InitializecellSIRequestDescriptionValueElement();				
				
				_trrowSIRequestDescription.Cells.Add(_tdcellSIRequestDescriptionValue);
				
				InitializecellSIRequestDescriptionLabelElement();				
				
				_trrowSIRequestDescription.Cells.Add(_tdcellSIRequestDescriptionLabel);
				
			}
		}
#endregion
}	
}
