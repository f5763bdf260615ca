/*
 * Builds one branch of a view-element tree for an authorization code. It covers an auto-refresh
 * element that shows a read-only text area at first and a span on success, a table cell holding a
 * remove button, and a message row with three cells. Each Initialize method returns early if its
 * backing field is already set, then builds the element and links it to this controller and its
 * parent field. It initializes child elements before adding them, and finally registers the
 * element with AddViewElementInstance under a key. Parents must be assigned before their children
 * are built, because children copy the parent field when they are built and would keep null
 * otherwise.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

    /// <summary>
    /// Generated class that contains the set of controller building methods. The generated original code
    ///  provides basic Controller RenderState functions that are necessary to keep the automatically generated code compiling.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Constructs and initializes AuthCodeAutoRefresh element with all of its nested elements.
        /// </summary>
        public virtual void InitializeAuthCodeAutoRefreshElement()
        {
            // Repeated calls reuse the existing element, so it is built and registered at most
            // once per controller instance.
            if (_arfAuthCodeAutoRefresh != null)
            {
				return;
			}
			this._arfAuthCodeAutoRefresh = new MVCViewAutoRefresh();
			this._arfAuthCodeAutoRefresh.Controller = this;
			this._arfAuthCodeAutoRefresh.Id = "arfAuthCodeAutoRefresh";
			// ValueNode is a lambda, so the model property is read whenever the element evaluates
			// it, not at this point.
			this._arfAuthCodeAutoRefresh.ValueNode = () => Model.RequestSiifAuthCodeCompleted;
			this._arfAuthCodeAutoRefresh.ParentElement = this._trAuthorizationCodeRowTdCell2;
			this._arfAuthCodeAutoRefresh.OnAutoRefresh = false;
			// The instruction points back at this element and calls the RequestSiifAuthCodeState
			// action of this area and controller. ModelKey is read once, here. For example, the
			// script method name becomes "RequestSiifAuthCodeStateMethod_arfAuthCodeAutoRefresh".
			this._arfAuthCodeAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction
			{
				Controller = this, 
				ActionName = new StringValueWrapper("RequestSiifAuthCodeState"),
				AreaName = new StringValueWrapper(AreaName),
				ControllerName = new StringValueWrapper(ControllerName),
				ModelKey = this.Model.ModelKey, 
				Interval = 10000, 
				AutoRefreshElement = this._arfAuthCodeAutoRefresh, 
				JSMethodName = new StringValueWrapper("RequestSiifAuthCodeStateMethod_" + this._arfAuthCodeAutoRefresh.Id), 
			};
			// The collection must exist before the child is added. The child is initialized after
			// this element's field is set, so its ParentElement points here.
			this._arfAuthCodeAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAuthorizationCodeValueElement();
			this._arfAuthCodeAutoRefresh.InitialElements.Add(this._txaAuthorizationCodeValue);
			this._arfAuthCodeAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSpaceElement();
			this._arfAuthCodeAutoRefresh.SuccessElements.Add(this._spnSpace);
			// Only an existing, enabled completion node is tagged with a node identifier named
			// after this element's id, which ties that model node to this element.
			if (Model.RequestSiifAuthCodeCompleted != null && Model.RequestSiifAuthCodeCompleted.IsEnabled)
			{
				Model.RequestSiifAuthCodeCompleted.NodeId = new MVCViewElementNodeIdentifier(Model.RequestSiifAuthCodeCompleted) { Name = "arfAuthCodeAutoRefresh" };
			}
			AddViewElementInstance("AuthCodeAutoRefresh", this._arfAuthCodeAutoRefresh);
        }
        
        /// <summary>
        /// Constructs and initializes authorizationCodeValue element.
        /// </summary>
        public virtual void InitializeAuthorizationCodeValueElement()
        {
            if (_txaAuthorizationCodeValue != null)
            {
				return;
			}
			// One wrapper instance is shared by both the help text and the title.
			StringValueWrapper emptyValue = new StringValueWrapper("");
			this._txaAuthorizationCodeValue = new MVCViewTextArea("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txaAuthorizationCodeValue");
			this._txaAuthorizationCodeValue.Controller = this;
			this._txaAuthorizationCodeValue.Id = "txaAuthorizationCodeValue";
			this._txaAuthorizationCodeValue.Name = "txaAuthorizationCodeValue";
			// ValueNode reads the model lazily, while Value on the next lines takes the current
			// code once at construction.
			this._txaAuthorizationCodeValue.ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode;
			this._txaAuthorizationCodeValue.IsEnabled = false;
			this._txaAuthorizationCodeValue.ParentElement = this._arfAuthCodeAutoRefresh;
			this._txaAuthorizationCodeValue.HelpText = emptyValue;
			this._txaAuthorizationCodeValue.Title = emptyValue;
			this._txaAuthorizationCodeValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode;
			this._txaAuthorizationCodeValue.MaxLength = 250;
			// Each level is checked before the identifier is attached, so the node is tagged only
			// when the amendment and integration both have values and the code node is non-null
			// and enabled.
			if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.IsEnabled)
			{
				this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode) { Name = "txaAuthorizationCodeValue" };
			}
			AddViewElementInstance("AuthorizationCodeValue", this._txaAuthorizationCodeValue);
        }
        
        /// <summary>
        /// Constructs and initializes Space element.
        /// </summary>
        public virtual void InitializeSpaceElement()
        {
            if (_spnSpace != null)
            {
				return;
			}
			this._spnSpace = new MVCViewSpan();
			this._spnSpace.Controller = this;
			this._spnSpace.Id = "spnSpace";
			this._spnSpace.ParentElement = this._arfAuthCodeAutoRefresh;
			// When Text is a format wrapper, each of its values becomes a pair with an empty Name.
			// A value without HasValue becomes an empty string. The pairs are serialized into the
			// data-sentencevalues attribute for the page.
			if (_spnSpace.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _spnSpace.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				this._spnSpace.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			AddViewElementInstance("Space", this._spnSpace);
        }
        
        /// <summary>
        /// Constructs and initializes authorizationCodeRow cell3 element.
        /// </summary>
        public virtual void InitializeAuthorizationCodeRowCell3Element()
        {
            if (_trAuthorizationCodeRowTdCell3 != null)
            {
				return;
			}
			this._trAuthorizationCodeRowTdCell3 = new MVCViewTableCell();
			this._trAuthorizationCodeRowTdCell3.Controller = this;
			this._trAuthorizationCodeRowTdCell3.Id = "trAuthorizationCodeRow_tdCell3";
			this._trAuthorizationCodeRowTdCell3.CssClass = "Validation";
			this._trAuthorizationCodeRowTdCell3.ParentElement = this._trAuthorizationCodeRow;
			// The children collection is created before the button is initialized and added. The
			// button reads this cell's field as its parent, so this cell must be assigned first.
			this._trAuthorizationCodeRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRemoveCodeButtonElement();
			this._trAuthorizationCodeRowTdCell3.ChildElements.Add(this._btnRemoveCodeButton);
			AddViewElementInstance("AuthorizationCodeRowCell3", this._trAuthorizationCodeRowTdCell3);
        }
        
        /// <summary>
        /// Constructs and initializes removeCodeButton element.
        /// </summary>
        public virtual void InitializeRemoveCodeButtonElement()
        {
            if (_btnRemoveCodeButton != null)
            {
				return;
			}
			StringValueWrapper emptyValue = new StringValueWrapper("Remove Authorization Code");
			this._btnRemoveCodeButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnRemoveCodeButton");
			this._btnRemoveCodeButton.Controller = this;
			this._btnRemoveCodeButton.Id = "btnRemoveCodeButton";
			// Enabled only if all of these hold: the code node exists and its value is non-null
			// and not equal to "", BudgetSettingsEditable holds true, and WaitingForSiifResponse
			// holds false. A null node or a nullable without a value disables the button. For
			// example, a code of "X" with editable true and waiting unset gives false.
			this._btnRemoveCodeButton.IsEnabled = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.Value != null && !object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.AuthorizationCode.Value, "") && this.Model.BudgetSettingsEditable != null && this.Model.BudgetSettingsEditable.Value.HasValue && this.Model.BudgetSettingsEditable.Value.Value && this.Model.WaitingForSiifResponse != null && this.Model.WaitingForSiifResponse.Value.HasValue && !this.Model.WaitingForSiifResponse.Value.Value;
			this._btnRemoveCodeButton.ParentElement = this._trAuthorizationCodeRowTdCell3;
			this._btnRemoveCodeButton.HelpText = emptyValue;
			this._btnRemoveCodeButton.Title = emptyValue;
			this._btnRemoveCodeButton.Text = emptyValue;
			// This applies the same sentence-value serialization as the span, and runs only if the
			// assigned Text is a format wrapper.
			if (_btnRemoveCodeButton.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _btnRemoveCodeButton.Text as StringFormatValueWrapper;
				foreach (var value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				this._btnRemoveCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A click posts back through Ajax to the RemoveAuthorizationCode action of this area
			// and controller, and blocks the form while the request runs.
			this._btnRemoveCodeButton.OnClick.Add(new MVCViewElementPostBackTrigger() { 
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "RemoveAuthorizationCode",
						UseAjax = true,
						BlockForm = true
					}
			);
			// The button is passed together with the key of the service action that its click
			// triggers.
			GetServiceActionConfiguration(new string[]{"ChangeRequestSettingsForAmendmentSupport.RemoveAuthorizationCode"}, this._btnRemoveCodeButton);
			AddViewElementInstance("RemoveCodeButton", this._btnRemoveCodeButton);
        }
        
        /// <summary>
        /// Constructs and initializes AuthorizationMessageRow element with all of its nested elements.
        /// </summary>
        public virtual void InitializeAuthorizationMessageRowElement()
        {
            if (_trAuthorizationMessageRow != null)
            {
				return;
			}
			this._trAuthorizationMessageRow = new MVCViewTableRow();
			this._trAuthorizationMessageRow.Controller = this;
			this._trAuthorizationMessageRow.Id = "trAuthorizationMessageRow";
			// The row reads the access request table field as its parent, so that table must be
			// assigned before this row is built.
			this._trAuthorizationMessageRow.ParentElement = this._tblAccessRequestTable;
			this._trAuthorizationMessageRow.Cells = new MVCViewTableCellCollection();
			// Each cell is initialized just before it is added. The add order of 1, 2 and 3 sets
			// the cell order in the row.
			InitializeAuthorizationMessageRowCell1Element();
			this._trAuthorizationMessageRow.Cells.Add(_trAuthorizationMessageRowTdCell1);
			InitializeAuthorizationMessageRowCell2Element();
			this._trAuthorizationMessageRow.Cells.Add(_trAuthorizationMessageRowTdCell2);
			InitializeAuthorizationMessageRowCell3Element();
			this._trAuthorizationMessageRow.Cells.Add(_trAuthorizationMessageRowTdCell3);
			AddViewElementInstance("AuthorizationMessageRow", this._trAuthorizationMessageRow);
        }
    }
}
