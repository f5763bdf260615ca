/*
 * Builds, on demand, part of a view tree for the change request settings screen: an authorization
 * message row of label, read-only text area and empty validation cell, plus a grid title row and a
 * grid row that show or hide together. Each Initialize method creates its element only while its
 * backing field is null, fills in Controller, Id and ParentElement, and registers it through
 * AddViewElementInstance. Container methods assign their own field first, then call each child's
 * Initialize method and add the child, so the child's ParentElement points at the container.
 * Repeated calls do nothing once a field is set, so children are never added or registered twice.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the View.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Method respopnsible for initializating the View Element AuthorizationMessageRowCell1
        /// </summary>
        public virtual void InitializeAuthorizationMessageRowCell1Element()
        {
			// The null guard keeps one instance per controller; a second call neither rebuilds nor
			// registers the cell again.
			if(_trAuthorizationMessageRowTdCell1 == null)
			{
				_trAuthorizationMessageRowTdCell1 = new MVCViewTableCell()
				{
	
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trAuthorizationMessageRow,
				};
				// The collection must exist before Add. The label initializer runs only after the
				// cell field is assigned, so the label's ParentElement picks up this cell. A label
				// initialized on its own beforehand would keep whatever the field held at that
				// moment.
				_trAuthorizationMessageRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeSIIFMessageLabelElement();
				_trAuthorizationMessageRowTdCell1.ChildElements.Add(_lblSIIFMessageLabel);
				
				// The registration key is the element name, not the HTML Id
				// "trAuthorizationMessageRow_tdCell1".
				AddViewElementInstance("AuthorizationMessageRowCell1", _trAuthorizationMessageRowTdCell1);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element SIIFMessageLabel
        /// </summary>
        public virtual void InitializeSIIFMessageLabelElement()
        {
			if(_lblSIIFMessageLabel == null)
			{
				// One wrapper instance supplies HelpText, Title and Text, so all three show the
				// same fixed string.
				StringValueWrapper lblSIIFMessageLabelText = new StringValueWrapper("Request State");
				_lblSIIFMessageLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblSIIFMessageLabel")
				{
        
					Controller = this,
					Id = "lblSIIFMessageLabel",
					ParentElement = _trAuthorizationMessageRowTdCell1,
					HelpText = lblSIIFMessageLabelText,
					Title = lblSIIFMessageLabelText,
					Text = lblSIIFMessageLabelText,
				};
				
				// The branch runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into a name/value pair for the data-sentencevalues attribute.
				if (_lblSIIFMessageLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _lblSIIFMessageLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
					{
						// Name is always empty. A value without HasValue becomes an empty string,
						// so two values "5" and unset give
						// [{name:"",value:"5"},{name:"",value:""}].
						string name = string.Empty;
						string value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty;
						sentenceValues.Add(new {name = name,value = value});
					}
					// The pairs are written through JsonHelper.SerializeToHtmlAttribute into the
					// element's Attributes dictionary.
					_lblSIIFMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				AddViewElementInstance("SIIFMessageLabel", _lblSIIFMessageLabel);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element AuthorizationMessageRowCell2
        /// </summary>
        public virtual void InitializeAuthorizationMessageRowCell2Element()
        {
			if(_trAuthorizationMessageRowTdCell2 == null)
			{
				_trAuthorizationMessageRowTdCell2 = new MVCViewTableCell()
				{
	
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trAuthorizationMessageRow,
				};
				// As in the first cell, the field is set before the text area initializer runs, so
				// the text area's ParentElement is this cell.
				_trAuthorizationMessageRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeSIIFMessageValueElement();
				_trAuthorizationMessageRowTdCell2.ChildElements.Add(_txaSIIFMessageValue);
				
				AddViewElementInstance("AuthorizationMessageRowCell2", _trAuthorizationMessageRowTdCell2);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element SIIFMessageValue
        /// </summary>
        public virtual void InitializeSIIFMessageValueElement()
        {
			if(_txaSIIFMessageValue == null)
			{
				// The empty-string wrapper serves only as HelpText and Title; the displayed
				// content comes from Value.
				StringValueWrapper txaSIIFMessageValueText = new StringValueWrapper("");
				// ValueNode is a lambda that reads Model.SIIFMessage each time it is evaluated,
				// while Value takes the node present at construction. IsEnabled false leaves the
				// area disabled whatever the node's own state.
				_txaSIIFMessageValue = new MVCViewTextArea("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txaSIIFMessageValue")
				{
        
					Controller = this,
					Id = "txaSIIFMessageValue",
					Name = "txaSIIFMessageValue",
					ValueNode = () => Model.SIIFMessage,
					IsEnabled = false,
					ParentElement = _trAuthorizationMessageRowTdCell2,
					HelpText = txaSIIFMessageValueText,
					Title = txaSIIFMessageValueText,
					Value = Model.SIIFMessage,
				};
				
				// Only a non-null node whose own IsEnabled is true gets a NodeId. A null or
				// disabled node keeps whatever NodeId it had.
				if (!object.ReferenceEquals(Model.SIIFMessage, null) && Model.SIIFMessage.IsEnabled)
				{
					MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SIIFMessage);
					// The identifier's Name matches the text area's Name "txaSIIFMessageValue",
					// which links the model node to this element.
					elementNodeIdentifier.Name = "txaSIIFMessageValue";
					
					Model.SIIFMessage.NodeId = elementNodeIdentifier;
				}
				
				
				AddViewElementInstance("SIIFMessageValue", _txaSIIFMessageValue);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element AuthorizationMessageRowCell3
        /// </summary>
        public virtual void InitializeAuthorizationMessageRowCell3Element()
        {
			if(_trAuthorizationMessageRowTdCell3 == null)
			{
				// The validation cell is created with no child collection and is only registered.
				_trAuthorizationMessageRowTdCell3 = new MVCViewTableCell()
				{
	
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trAuthorizationMessageRow,
				};
				
				AddViewElementInstance("AuthorizationMessageRowCell3", _trAuthorizationMessageRowTdCell3);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element GridTitleRow
        /// </summary>
        public virtual void InitializeGridTitleRowElement()
        {
			if(_trGridTitleRow == null)
			{
				// IsVisible is a delegate, so visibility is read from the current amendment's SIIF
				// items each time it is asked for. GridRow uses the same expression, so the title
				// and the grid appear and disappear together.
				_trGridTitleRow = new MVCViewTableRow()
				{
	
					Controller = this,
					Id = "trGridTitleRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.IsVisible),
					ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
				};
				
				// The cell collection is created before the child cell is built and added.
				_trGridTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGridTitleRowCell1Element();
				_trGridTitleRow.Cells.Add(_trGridTitleRowTdCell1);
				
				AddViewElementInstance("GridTitleRow", _trGridTitleRow);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element GridTitleRowCell1
        /// </summary>
        public virtual void InitializeGridTitleRowCell1Element()
        {
			if(_trGridTitleRowTdCell1 == null)
			{
				// ColumnSpan 3 lets this single cell cover a row of three cells, such as the
				// label, field and validation cells above.
				_trGridTitleRowTdCell1 = new MVCViewTableCell()
				{
	
					Controller = this,
					Id = "trGridTitleRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trGridTitleRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
				};
				_trGridTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeGridTitleLabelElement();
				_trGridTitleRowTdCell1.ChildElements.Add(_lblGridTitleLabel);
				// The span is assigned again after the children are added. The result is still 3,
				// and this is the value the cell keeps.
				_trGridTitleRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				
				AddViewElementInstance("GridTitleRowCell1", _trGridTitleRowTdCell1);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element GridTitleLabel
        /// </summary>
        public virtual void InitializeGridTitleLabelElement()
        {
			if(_lblGridTitleLabel == null)
			{
				// The title is a fixed literal passed to one wrapper shared by HelpText, Title and
				// Text.
				StringValueWrapper lblGridTitleLabelText = new StringValueWrapper("CDP/Vigencias Futuras");
				_lblGridTitleLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblGridTitleLabel")
				{
        
					Controller = this,
					Id = "lblGridTitleLabel",
					ParentElement = _trGridTitleRowTdCell1,
					HelpText = lblGridTitleLabelText,
					Title = lblGridTitleLabelText,
					Text = lblGridTitleLabelText,
				};
				
				// This follows the same sentence-value serialization as the SIIF message label,
				// with empty names and empty strings for unset values.
				if (_lblGridTitleLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormat = _lblGridTitleLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
					{
						string name = string.Empty;
						string value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty;
						sentenceValues.Add(new {name = name,value = value});
					}
					_lblGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The style goes through AddAttributes, which is keyed by value wrappers, rather
				// than the string-keyed Attributes used for data-sentencevalues.
				_lblGridTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
				
				AddViewElementInstance("GridTitleLabel", _lblGridTitleLabel);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element GridRow
        /// </summary>
        public virtual void InitializeGridRowElement()
        {
			// This row shares the grid title row's visibility delegate and parent table, and holds
			// a single wide cell.
			if(_trGridRow == null)
			{
				_trGridRow = new MVCViewTableRow()
				{
	
					Controller = this,
					Id = "trGridRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.Items.IsVisible),
					ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
				};
				
				_trGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeGridRowCell1Element();
				_trGridRow.Cells.Add(_trGridRowTdCell1);
				
				AddViewElementInstance("GridRow", _trGridRow);
			}
        }

        /// <summary>
        /// Method respopnsible for initializating the View Element GridRowCell1
        /// </summary>
        public virtual void InitializeGridRowCell1Element()
        {
			if(_trGridRowTdCell1 == null)
			{
				// The initializer sets a span of 3, which is assigned again after the children are
				// added.
				_trGridRowTdCell1 = new MVCViewTableCell()
				{
	
					Controller = this,
					Id = "trGridRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trGridRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
				};
				_trGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The grid is added before the actions div, so the order of the Add calls sets
				// their order in the collection.
				InitializeCDPVigenciasFuturasGridElement();
				_trGridRowTdCell1.ChildElements.Add(_grdCDPVigenciasFuturasGrid);
				
				InitializeActionsDivElement();
				_trGridRowTdCell1.ChildElements.Add(_divActionsDiv);
				// The span is set again here; the final value stays 3.
				_trGridRowTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
				
				AddViewElementInstance("GridRowCell1", _trGridRowTdCell1);
			}
        }
	}
}
