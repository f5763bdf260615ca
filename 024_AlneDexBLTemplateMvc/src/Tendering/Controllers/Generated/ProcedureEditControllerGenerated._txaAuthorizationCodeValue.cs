/*
 * Builds, on demand, the view elements for the authorization code part of the procedure edit page.
 * These are a polling auto-refresh block that holds a read-only text area for the code and a span
 * for success, a validation cell holding a remove button, and a three-cell message row. Each
 * Initialize method creates its element only while the backing field is null, then wires its
 * controller, id, parent and model binding. It builds its children by calling their Initialize
 * methods and registers the element through AddViewElementInstance under a short key. Because of
 * the null guards, a repeated call or a child built first never yields a second instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using System.Net; 
    using Fenlalio.CommonLibrary.MetaModels;
public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
{

    /// <summary>
    /// Disabled text area showing the authorization code; it stays null until
    /// InitializeAuthorizationCodeValueElement runs, and that method relies on the null to build it
    /// once.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaAuthorizationCodeValue;

    /// <summary>
    /// Span placed among the success elements of the auto-refresh block.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpace;

    /// <summary>
    /// Remove button placed in the third cell of the authorization code row; its enabled state is
    /// computed once, when it is built.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveCodeButton;

    /// <summary>
    /// Message row under the access request table; its cells are the three fields that follow.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAuthorizationMessageRow;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationMessageRowTdCell1;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationMessageRowTdCell2;

    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAuthorizationMessageRowTdCell3;

    /// <summary>
    /// Builds the auto-refresh block bound to Model.RequestSiifAuthCodeCompleted, placed in the
    /// second cell of the authorization code row. Its instruction polls the
    /// RequestSiifAuthCodeState action of this area and controller for the current model key at an
    /// interval of 10000. The authorization code text area is its initial element and the space
    /// span its success element.
    /// </summary>
    public virtual void InitializeAuthCodeAutoRefreshElement()
    {
        if ((this._arfAuthCodeAutoRefresh == null))
        {
            this._arfAuthCodeAutoRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh();
            this._arfAuthCodeAutoRefresh.Controller = this;
            this._arfAuthCodeAutoRefresh.Id = "arfAuthCodeAutoRefresh";
            this._arfAuthCodeAutoRefresh.ValueNode = () => this.Model.RequestSiifAuthCodeCompleted;
            this._arfAuthCodeAutoRefresh.ParentElement = this._trAuthorizationCodeRowTdCell2;
            this._arfAuthCodeAutoRefresh.OnAutoRefresh = false;
            // The alias and the new instruction both end up tied to the same block: the
            // instruction points to the block, and the block gets the instruction assigned below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh _arfAuthCodeAutoRefreshVar = this._arfAuthCodeAutoRefresh;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions.MVCViewAutoRefreshInstruction _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions.MVCViewAutoRefreshInstruction();
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.Controller = this;
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.ActionName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("RequestSiifAuthCodeState");
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.AreaName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.AreaName);
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.ControllerName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ControllerName);
            // The model key ties each poll to this model instance.
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.ModelKey = this.Model.ModelKey;
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.Interval = 10000;
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.AutoRefreshElement = this._arfAuthCodeAutoRefresh;
            // With the Id set above, the script method name becomes
            // "RequestSiifAuthCodeStateMethod_arfAuthCodeAutoRefresh", so the Id must be assigned
            // before this line, and changing the Id changes the script name.
            _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction.JSMethodName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("RequestSiifAuthCodeStateMethod_" + this._arfAuthCodeAutoRefresh.Id);
            _arfAuthCodeAutoRefreshVar.AutoRefreshInstruction = _arfAuthCodeAutoRefreshVarViewAutoRefreshInstruction;
            this._arfAuthCodeAutoRefresh.InitialElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The block was stored in its field before this call, so the text area's ParentElement
            // points to this block and not to null; the same holds for the span built below.
            InitializeAuthorizationCodeValueElement();
            this._arfAuthCodeAutoRefresh.InitialElements.Add(this._txaAuthorizationCodeValue);
            this._arfAuthCodeAutoRefresh.SuccessElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            InitializeSpaceElement();
            this._arfAuthCodeAutoRefresh.SuccessElements.Add(this._spnSpace);
            // The model node gets a node id named after the block only when it exists and is
            // enabled; a null or disabled node is left without one.
            if ((object.ReferenceEquals(this.Model.RequestSiifAuthCodeCompleted, null) == false))
            {
                if (this.Model.RequestSiifAuthCodeCompleted.IsEnabled)
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.RequestSiifAuthCodeCompleted);
                    mVCViewElementNodeIdentifier.Name = "arfAuthCodeAutoRefresh";
                    this.Model.RequestSiifAuthCodeCompleted.NodeId = mVCViewElementNodeIdentifier;
                }
            }
            this.AddViewElementInstance("AuthCodeAutoRefresh", this._arfAuthCodeAutoRefresh);
        }
    }

    /// <summary>
    /// Builds the text area bound to the authorization code of the current request's SIIF
    /// integration node. It is disabled, capped at 250 characters, and has an empty title and help
    /// text.
    /// </summary>
    public virtual void InitializeAuthorizationCodeValueElement()
    {
        if ((this._txaAuthorizationCodeValue == null))
        {
            // One wrapper holding an empty string serves as both title and help text, so changing
            // it changes both.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _titleStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            this._txaAuthorizationCodeValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaAuthorizationCodeValue");
            this._txaAuthorizationCodeValue.Controller = this;
            this._txaAuthorizationCodeValue.Id = "txaAuthorizationCodeValue";
            this._txaAuthorizationCodeValue.Name = "txaAuthorizationCodeValue";
            // ValueNode is a lambda evaluated when the framework asks for it, whereas Value is
            // read from the model at this point.
            this._txaAuthorizationCodeValue.ValueNode = () => this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode;
            this._txaAuthorizationCodeValue.IsEnabled = false;
            this._txaAuthorizationCodeValue.ParentElement = this._arfAuthCodeAutoRefresh;
            this._txaAuthorizationCodeValue.HelpText = _titleStringValueWrapper;
            this._txaAuthorizationCodeValue.Title = _titleStringValueWrapper;
            this._txaAuthorizationCodeValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode;
            this._txaAuthorizationCodeValue.MaxLength = 250;
            // The node id is set only when CurrentRequest and SIIFIntegration have values and the
            // code node is non-null, and then only if that node is enabled.
            if ((this.Model.CurrentRequest.HasValue && (this.Model.CurrentRequest.Value.SIIFIntegration.HasValue && (object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode, null) == false))))
            {
                if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode);
                    mVCViewElementNodeIdentifier.Name = "txaAuthorizationCodeValue";
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.NodeId = mVCViewElementNodeIdentifier;
                }
            }
            this.AddViewElementInstance("AuthorizationCodeValue", this._txaAuthorizationCodeValue);
        }
    }

    /// <summary>
    /// Builds the span for the success elements of the auto-refresh block; here it receives only
    /// its controller, id and parent.
    /// </summary>
    public virtual void InitializeSpaceElement()
    {
        if ((this._spnSpace == null))
        {
            this._spnSpace = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            this._spnSpace.Controller = this;
            this._spnSpace.Id = "spnSpace";
            this._spnSpace.ParentElement = this._arfAuthCodeAutoRefresh;
            // Text is not assigned in this method, so whether this block runs depends on what Text
            // already holds. When it is a StringFormatValueWrapper, each of its values becomes an
            // entry with an empty key and the value, or an empty string when HasValue is false.
            // For example, values "A" and an unset one give two entries, "A" and "".
            if ((this._spnSpace.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<dynamic> _spnSpaceDataSentenceValues = new System.Collections.Generic.List<dynamic>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnSpaceText = (this._spnSpace.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _spnSpaceTextVar in _spnSpaceText.Values)
                {
                    _spnSpaceDataSentenceValues.Add(new
                    {
                        key = string.Empty,
                        value = ((_spnSpaceTextVar.HasValue ? _spnSpaceTextVar.Value : string.Empty))
                    });
                }
                // The entries are serialized into the data-sentencevalues HTML attribute of the
                // span.
                this._spnSpace.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnSpaceDataSentenceValues);
            }
            this.AddViewElementInstance("Space", this._spnSpace);
        }
    }

    /// <summary>
    /// Builds the third cell of the authorization code row with CSS class Validation and the remove
    /// button as its only child.
    /// </summary>
    public virtual void InitializeAuthorizationCodeRowCell3Element()
    {
        if ((this._trAuthorizationCodeRowTdCell3 == null))
        {
            this._trAuthorizationCodeRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            this._trAuthorizationCodeRowTdCell3.Controller = this;
            this._trAuthorizationCodeRowTdCell3.Id = "trAuthorizationCodeRow_tdCell3";
            this._trAuthorizationCodeRowTdCell3.CssClass = "Validation";
            this._trAuthorizationCodeRowTdCell3.ParentElement = this._trAuthorizationCodeRow;
            this._trAuthorizationCodeRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is already stored in its field, so the button built here gets this cell as
            // its ParentElement; building it before the Add keeps the added field non-null.
            InitializeRemoveCodeButtonElement();
            this._trAuthorizationCodeRowTdCell3.ChildElements.Add(this._btnRemoveCodeButton);
            this.AddViewElementInstance("AuthorizationCodeRowCell3", this._trAuthorizationCodeRowTdCell3);
        }
    }

    /// <summary>
    /// Builds the button that removes the authorization code; its enabled state, label and click
    /// trigger are all set here.
    /// </summary>
    public virtual void InitializeRemoveCodeButtonElement()
    {
        if ((this._btnRemoveCodeButton == null))
        {
            // One wrapper with "Remove Authorization Code" serves as title, help text and label,
            // so the three always match.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _titleStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove Authorization Code");
            this._btnRemoveCodeButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnRemoveCodeButton");
            this._btnRemoveCodeButton.Controller = this;
            this._btnRemoveCodeButton.Id = "btnRemoveCodeButton";
            // The button is enabled only when every test holds. The code node and its value must
            // be non-null and the value not empty. BudgetSettingsEditable must have a value equal
            // to true, and WaitingForSiifResponse must have a value equal to false. The && chain
            // stops at the first failing test, so a null node is not read further. For example, a
            // code "X1" with editable true but waiting unset gives false, as does an empty code
            // with both flags right.
            this._btnRemoveCodeButton.IsEnabled = (((this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode != null) 
                        && ((this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value != null) 
                        && (object.Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.AuthorizationCode.Value, "") == false)) 
                        && ((this.Model.BudgetSettingsEditable != null) 
                        && ((this.Model.BudgetSettingsEditable.Value.HasValue == true) 
                        && ((this.Model.BudgetSettingsEditable.Value.Value == true) 
                        && ((this.Model.WaitingForSiifResponse != null) 
                        && ((this.Model.WaitingForSiifResponse.Value.HasValue == true) 
                        && (this.Model.WaitingForSiifResponse.Value.Value == false))))))));
            this._btnRemoveCodeButton.ParentElement = this._trAuthorizationCodeRowTdCell3;
            this._btnRemoveCodeButton.HelpText = _titleStringValueWrapper;
            this._btnRemoveCodeButton.Title = _titleStringValueWrapper;
            this._btnRemoveCodeButton.Text = _titleStringValueWrapper;
            // The block runs only if the wrapper just assigned to Text is a
            // StringFormatValueWrapper. In that case its values go into data-sentencevalues with
            // empty keys, and unset values become empty strings, as for the span.
            if ((this._btnRemoveCodeButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<dynamic> _btnRemoveCodeButtonDataSentenceValues = new System.Collections.Generic.List<dynamic>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _btnRemoveCodeButtonText = (this._btnRemoveCodeButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _btnRemoveCodeButtonTextVar in _btnRemoveCodeButtonText.Values)
                {
                    _btnRemoveCodeButtonDataSentenceValues.Add(new
                    {
                        key = string.Empty,
                        value = ((_btnRemoveCodeButtonTextVar.HasValue ? _btnRemoveCodeButtonTextVar.Value : string.Empty))
                    });
                }
                this._btnRemoveCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_btnRemoveCodeButtonDataSentenceValues);
            }
            // The click trigger posts to RemoveAuthorizationCode in this area and controller by
            // Ajax. It submits the form along with the call, since BypassFormSubmit is false, and
            // has BlockForm set.
            this._btnRemoveCodeButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "RemoveAuthorizationCode",
                UseAjax = true,
                BlockForm = true
            });
            // The service action key "ProcedureEdit.RemoveAuthorizationCode" and the button are
            // passed to GetServiceActionConfiguration after the trigger is added and before the
            // button is registered.
            this.GetServiceActionConfiguration(new string[] {
                    "ProcedureEdit.RemoveAuthorizationCode"}, this._btnRemoveCodeButton);
            this.AddViewElementInstance("RemoveCodeButton", this._btnRemoveCodeButton);
        }
    }

    /// <summary>
    /// Builds the authorization message row under the access request table. Its cells are added in
    /// the order 1, 2, 3, and each cell's Initialize method is called just before its field is
    /// added to the collection.
    /// </summary>
    public virtual void InitializeAuthorizationMessageRowElement()
    {
        if ((this._trAuthorizationMessageRow == null))
        {
            this._trAuthorizationMessageRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            this._trAuthorizationMessageRow.Controller = this;
            this._trAuthorizationMessageRow.Id = "trAuthorizationMessageRow";
            this._trAuthorizationMessageRow.ParentElement = this._tblAccessRequestTable;
            this._trAuthorizationMessageRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeAuthorizationMessageRowCell1Element();
            this._trAuthorizationMessageRow.Cells.Add(this._trAuthorizationMessageRowTdCell1);
            InitializeAuthorizationMessageRowCell2Element();
            this._trAuthorizationMessageRow.Cells.Add(this._trAuthorizationMessageRowTdCell2);
            InitializeAuthorizationMessageRowCell3Element();
            this._trAuthorizationMessageRow.Cells.Add(this._trAuthorizationMessageRowTdCell3);
            this.AddViewElementInstance("AuthorizationMessageRow", this._trAuthorizationMessageRow);
        }
    }
}
}
