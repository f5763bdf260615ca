/*
 * Builds, on demand, part of a server-side view element tree for the object classification
 * amendment form: the contract end date row (label, date box and validation cell) and the button
 * bar with Confirm and Cancel. Each Initialize method creates its element only while the backing
 * field is null, stores it in that field, builds any children, and registers it through
 * AddViewElementInstance. InitializeElements starts the build from the form root after the base
 * class has run. Each child reads its parent's field for ParentElement, so a parent stores itself
 * before building children. CleanElements nulls every field so the next build creates new
 * instances.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.WebPages;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.View;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Members;
    using Fenlalio.CommonLibrary.MvcLib.Events.Method;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Linq.Expressions;

    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Events.Method;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Members;
    using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.View;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.Session;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Common.Member;
    // ReSharper restore RedundantUsingDirective
    // ReSharper restore UnusedImports

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    // ReSharper restore RedundantUsingDirective
    // ReSharper restore UnusedImports
    
    /// <summary>
    /// Controller class <see cref="ChangeObjectClassificationForAmendmentSupportControllerGenerated"/> that represents the abstract controller for the class <see cref="ChangeObjectClassificationForAmendmentSupportController"/>.
    /// </summary>
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        // View Generated Code
        
        /// <summary>
        /// Initializes the element '_lblContractEndDateLabelGen' of type '<see cref="MVCViewLabel"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeContractEndDateLabelGenElement()  
        {
            // The null check makes the method idempotent. A second call neither builds a new label
            // nor registers it again.
            if (_lblContractEndDateLabelGen == null)
            {
                /*GenArgsInit*/
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper(@"Contract End Date");
                // comp is just this. Assigning through comp below has the same effect as assigning
                // the field directly.
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewLabel tempLblContractEndDateLabelGen = new MVCViewLabel("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblContractEndDateLabelGen")
                {
                    Controller = this, 
                    Id = "lblContractEndDateLabelGen", 
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1, 
                    HelpText = helpTextValueWrapper, 
                    Title = helpTextValueWrapper, 
                    Text = helpTextValueWrapper, 
                    AssociatedElementId = "dtmbContractEndDateGen"};
                // The field is set before the block below reads it. The date box later reads this
                // field to link its AssociatedLabel, so the label must be built first for that
                // link to be non-null.
                comp._lblContractEndDateLabelGen = tempLblContractEndDateLabelGen;
                // Empty statement with no effect.
                ;
                /*ViewGenCodeInitComponentEnd*/

                if (_lblContractEndDateLabelGen.Text is StringFormatValueWrapper)
                {
                    /*ViewGenCodeComplexCollection*/
                    List<object> temp = new List<object>();
                    // This branch runs only when Text holds a StringFormatValueWrapper, that is,
                    // text with placeholder values. The Text assigned above is a
                    // StringValueWrapper, so the branch applies only if that wrapper is also a
                    // StringFormatValueWrapper or Text is replaced.
                    StringFormatValueWrapper wp = _lblContractEndDateLabelGen.Text as StringFormatValueWrapper;

                    // Each format value becomes one entry with an empty name. Its value is the
                    // wrapper's value, or an empty string when HasValue is false. Values "5" and
                    // an unset one give [{name:"",value:"5"},{name:"",value:""}], serialized into
                    // the data-sentencevalues HTML attribute.
                    foreach (IValueWrapper<string> oneValueWrapper in wp.Values)
                    {
                        temp.Add(new
                        {
                            name = string.Empty, 
                            value = oneValueWrapper.HasValue ? oneValueWrapper.Value : string.Empty}
                        );
                    }
                    /*ViewGenCodeComplexCollectionEnd*/

                    _lblContractEndDateLabelGen.Attributes["data-sentencevalues"] = temp.SerializeToHtmlAttribute();
                }
    
                // Registers the label under the key "ContractEndDateLabelGen", which differs from
                // its HTML Id "lblContractEndDateLabelGen". Lookups must use this key.
                AddViewElementInstance("ContractEndDateLabelGen", _lblContractEndDateLabelGen);
            }
        }
        
        /// <summary>
        /// Initializes the element '_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2' of type '<see cref="MVCViewTableCell"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndCell2Element()  
        {
            // Same build-once guard as the label. This cell hosts the date box.
            if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 == null)
            {
                /*GenArgsInit*/
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewTableCell tempFdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow_tdContractEndCell2", 
                    CssClass = "Field", 
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow};
                // The cell is stored before its child is built, so
                // InitializeContractEndDateGenElement finds it in the field and uses it as the
                // date box's ParentElement.
                comp._fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 = tempFdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2;
                // A new collection is created on each build, so children from an earlier instance
                // are not carried over.
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2.ChildElements = new MVCViewElementCollection();
                // If the date box already exists, this call returns without rebuilding it. The
                // existing instance is then added below.
                InitializeContractEndDateGenElement();
                // Added after initialization so the collection holds the built date box rather
                // than a null field.
                _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2.ChildElements.Add(_dtmbContractEndDateGen);
                ;
                /*ViewGenCodeInitComponentEnd*/
    
                AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRowContractEndCell2", _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2);
            }
        }
        
        /// <summary>
        /// Initializes the element '_dtmbContractEndDateGen' of type '<see cref="MVCViewDateTimeBox"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeContractEndDateGenElement()  
        {
            // Build-once guard for the date box bound to the amendment's ContractEndDate.
            if (_dtmbContractEndDateGen == null)
            {
                /*GenArgsInit*/
                StringValueWrapper toolTipFunctionTrimmedValueWrapperInternal = new StringValueWrapper(@"");
                // Help text and title both share the same empty wrapper instance.
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewDateTimeBox tempDtmbContractEndDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.dtmbContractEndDateGen")
                {
                    Controller = this, 
                    Id = "dtmbContractEndDateGen", 
                    Name = "dtmbContractEndDateGen", 
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).ContractEndDate, 
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2, 
                    HelpText = toolTipFunctionTrimmedValueWrapperInternal, 
                    Title = toolTipFunctionTrimmedValueWrapperInternal, 
                    Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel)Model.CurrentAmendment.Value).ContractEndDate};
                // Value is read once from the model here, while ValueNode is a lambda that
                // re-reads the model each time it is invoked.
                comp._dtmbContractEndDateGen = tempDtmbContractEndDateGen;
                // The time zone comes from the model's default procedure request zone, not from
                // the amendment.
                _dtmbContractEndDateGen.TimeZoneCode = Model.DefaultProcedureRequestTimeZoneCode;
                ;
                /*ViewGenCodeInitComponentEnd*/
                _dtmbContractEndDateGen.AssociatedLabel = _lblContractEndDateLabelGen;
                // The result of ValidateWorkingHours for this box, keyed by the model path string,
                // is wrapped and stored so the element carries the working-hours validation flag.
                _dtmbContractEndDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractEndDateGen, "Model_CurrentAmendment_ContractEndDate"));
                // The node identifier is attached only when an amendment is present, its
                // ContractEndDate is non-null and that field is enabled. Disabled fields get no
                // identifier.
                if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.ContractEndDate != null && Model.CurrentAmendment.Value.ContractEndDate.IsEnabled)
                {
                    // The identifier wraps the model field itself and is assigned back to it. This
                    // links the model node to the rendered text input.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.ContractEndDate);
                    // The "_txt" suffix names the inner text input of the date box, not the box Id
                    // itself.
                    nodeId.Name = "dtmbContractEndDateGen_txt";
                    nodeId.Label = new StringValueWrapper(@"Contract End Date");
                    // Uses the same sentence code as the label, so messages for this field resolve
                    // to the label's wording.
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblContractEndDateLabelGen");
                    Model.CurrentAmendment.Value.ContractEndDate.NodeId = nodeId;   
                }
    
                // Registered after the label link and node identifier are set, so the registered
                // instance is fully configured.
                AddViewElementInstance("ContractEndDateGen", _dtmbContractEndDateGen);
            }
        }
        
        /// <summary>
        /// Initializes the element '_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation' of type '<see cref="MVCViewTableCell"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowValidationElement()  
        {
            // The validation cell gets no ChildElements collection. Only its CssClass "Validation"
            // marks it.
            if (_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation == null)
            {
                /*GenArgsInit*/
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewTableCell tempFdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "fdsObjectClassificationAmendment_tblObjectClassificationTable_trContractEndDateRow_tdValidation", 
                    CssClass = "Validation", 
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow};
                // Stored and then registered. No children are built for this cell.
                comp._fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation = tempFdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation;
                ;
                /*ViewGenCodeInitComponentEnd*/
    
                AddViewElementInstance("ObjectClassificationAmendmentObjectClassificationTableContractEndDateRowValidation", _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes the element '_frmChangeObjectClassificationDivButtons' of type '<see cref="MVCViewDiv"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeChangeObjectClassificationButtonsElement()  
        {
            // The button bar's Id is "frmMainForm_divButtons", which does not follow the field
            // name. Client code addressing this div must use that Id.
            if (_frmChangeObjectClassificationDivButtons == null)
            {
                /*GenArgsInit*/
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewDiv tempFrmChangeObjectClassificationDivButtons = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "frmMainForm_divButtons", 
                    CssClass = "FenlalioButtonLine", 
                    ParentElement = _frmChangeObjectClassification};
                // Stored before the buttons are built, because each button reads this field as its
                // ParentElement.
                comp._frmChangeObjectClassificationDivButtons = tempFrmChangeObjectClassificationDivButtons;
                _frmChangeObjectClassificationDivButtons.ChildElements = new MVCViewElementCollection();
                // The order of these calls sets the render order: Confirm first, then Cancel.
                InitializeConfirmGenElement();
                _frmChangeObjectClassificationDivButtons.ChildElements.Add(_btnConfirmGen);
                InitializeCancel2GenElement();
                _frmChangeObjectClassificationDivButtons.ChildElements.Add(_btnCancel2Gen);
                ;
                /*ViewGenCodeInitComponentEnd*/
    
                AddViewElementInstance("ChangeObjectClassificationButtons", _frmChangeObjectClassificationDivButtons);
            }
        }
        
        /// <summary>
        /// Initializes the element '_btnConfirmGen' of type '<see cref="MVCViewButton"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeConfirmGenElement()  
        {
            // Build-once guard for the Confirm button.
            if (_btnConfirmGen == null)
            {
                /*GenArgsInit*/
                StringValueWrapper labelValueWrapperInternal = new StringValueWrapper(@"Confirm");
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewButton tempBtnConfirmGen = new MVCViewButton("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.btnConfirmGen")
                {
                    Controller = this, 
                    Id = "btnConfirmGen", 
                    ParentElement = _frmChangeObjectClassificationDivButtons, 
                    HelpText = labelValueWrapperInternal, 
                    Title = labelValueWrapperInternal, 
                    Text = labelValueWrapperInternal, 
                    OnClick = {new MVCViewElementPostBackTrigger
                    {
                        // Posts back to the "Confirm" action of this same area and controller.
                        // Because BypassFormSubmit is false, the form is submitted. The request
                        // uses AJAX, and BlockForm is set while it runs.
                        AreaName = AreaName, 
                        ControllerName = ControllerName, 
                        BypassFormSubmit = false, 
                        ActionName = "Confirm", 
                        UseAjax = true, 
                        BlockForm = true
                    }}};
                // Stored before the Text check and the service action lookup below, which both
                // read the field.
                comp._btnConfirmGen = tempBtnConfirmGen;
                ;
                /*ViewGenCodeInitComponentEnd*/

                if (_btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    /*ViewGenCodeComplexCollection*/
                    List<object> temp = new List<object>();
                    // Same placeholder serialization as the label. It runs only when Text is a
                    // StringFormatValueWrapper.
                    StringFormatValueWrapper wp = _btnConfirmGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> oneValueWrapper in wp.Values)
                    {
                        temp.Add(new
                        {
                            name = string.Empty, 
                            value = oneValueWrapper.HasValue ? oneValueWrapper.Value : string.Empty}
                        );
                    }
                    /*ViewGenCodeComplexCollectionEnd*/

                    _btnConfirmGen.Attributes["data-sentencevalues"] = temp.SerializeToHtmlAttribute();
                }
    
                // Applies the service action configuration for the key
                // "ChangeObjectClassificationForAmendmentSupport.Confirm" to this button before it
                // is registered.
                GetServiceActionConfiguration(new []
                    {"ChangeObjectClassificationForAmendmentSupport.Confirm"}, _btnConfirmGen);
                // Registered after all configuration steps have run.
                AddViewElementInstance("ConfirmGen", _btnConfirmGen);
            }
        }
        
        /// <summary>
        /// Initializes the element '_btnCancel2Gen' of type '<see cref="MVCViewButton"/>'.
        /// </summary>
        [MethodInvocation(EventStage.Generated, Comment = "InitGenMethod")]  
        public virtual void InitializeCancel2GenElement()  
        {
            // Build-once guard for the Cancel button.
            if (_btnCancel2Gen == null)
            {
                /*GenArgsInit*/
                StringValueWrapper labelValueWrapperInternal = new StringValueWrapper(@"Cancel");
                var comp = this;
                /*GenArgsInitEnd. Do not change this code.*/
    
                /*ViewGenCodeInitComponent*/
                MVCViewButton tempBtnCancel2Gen = new MVCViewButton("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.btnCancel2Gen")
                {
                    Controller = this, 
                    Id = "btnCancel2Gen", 
                    ParentElement = _frmChangeObjectClassificationDivButtons, 
                    HelpText = labelValueWrapperInternal, 
                    Title = labelValueWrapperInternal, 
                    Text = labelValueWrapperInternal, 
                    OnClick = {new MVCViewElementJavascriptMethodCallTrigger
                    {
                        // Clicking calls the client-side function CloseModalSupportView. No server
                        // action is configured for this trigger.
                        MethodName = "CloseModalSupportView"
                    }}};
                // Stored before the Text check below, which reads the field.
                comp._btnCancel2Gen = tempBtnCancel2Gen;
                ;
                /*ViewGenCodeInitComponentEnd*/

                if (_btnCancel2Gen.Text is StringFormatValueWrapper)
                {
                    /*ViewGenCodeComplexCollection*/
                    List<object> temp = new List<object>();
                    // Same placeholder serialization as the other labelled elements.
                    StringFormatValueWrapper wp = _btnCancel2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> oneValueWrapper in wp.Values)
                    {
                        temp.Add(new
                        {
                            name = string.Empty, 
                            value = oneValueWrapper.HasValue ? oneValueWrapper.Value : string.Empty}
                        );
                    }
                    /*ViewGenCodeComplexCollectionEnd*/

                    _btnCancel2Gen.Attributes["data-sentencevalues"] = temp.SerializeToHtmlAttribute();
                }
    
                // Registered under the key "Cancel2Gen".
                AddViewElementInstance("Cancel2Gen", _btnCancel2Gen);
            }
        }

        /// <summary>
        /// Initializes the children element.
        /// </summary>
        [MethodInvocation(EventStage.Defer, Comment = "InitCallChildrenMethod")]  
        public override void InitializeElements()
        {
            // The base class runs first, then the form root, which builds the rest of the tree
            // through its children. OnAfterInitializeElements runs last, once the whole tree
            // exists.
            base.InitializeElements();
			/*InitCallChildren*/
			InitializeChangeObjectClassificationElement();
			/*InitCallChildrenEnd*/ 
            OnAfterInitializeElements(); 
        }
        
        /// <summary>
        /// Resets every element field to null. Because each initializer builds only when its field
        /// is null, a later InitializeElements creates a new tree instead of reusing these
        /// instances.
        /// </summary>
        protected virtual void CleanElements()
        {
  			/*ViewMembersDeclarationClean*/
_frmChangeObjectClassification = null;
 // Fields are cleared in tree order. Clearing only a parent would leave its children's fields set,
 // and a rebuild would then attach old child instances.
 _fdsObjectClassificationAmendment = null;
 _fdsObjectClassificationAmendmentTblObjectClassificationTable = null;
 _trRowTypeOfContract = null;
 _trRowTypeOfContractTdCell1 = null;
 _lblTypeOfContractGen = null;
 _trRowTypeOfContractTdCell2 = null;
 _selTypeOfContractSelect = null;
 _trRowTypeOfContractTdCell3 = null;
 _trRowJustificationTypeOfContract = null;
 _trRowJustificationTypeOfContractTdCell1 = null;
 _lblJustificationTypeOfContractGen = null;
 _trRowJustificationTypeOfContractTdCell2 = null;
 _selJustificationTypeOfContractSelected = null;
 _trRowJustificationTypeOfContractFreeText = null;
 _trRowJustificationTypeOfContractFreeTextTdCell1 = null;
 _lblJustificationTypeOfContractFreeTextLabel = null;
 _trRowJustificationTypeOfContractFreeTextTdCell2 = null;
 _txaJustificationTypeOfContractFreeTextGen = null;
 _trRowJustificationTypeOfContractFreeTextTdCell3 = null;
 _trRowDuration = null;
 _trRowDurationTdCell1 = null;
 _lblExpectedDurationOfContractGen = null;
 _trRowDurationTdCell2 = null;
 _nbxDurationGen = null;
 _selDurationTypeP2Gen = null;
 _trRowDurationTdCell3 = null;
 // These fields cover the contract end date row built in this file: the row, both cells, the
 // label, the date box and the validation cell.
 _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow = null;
 _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1 = null;
 // Once the label is null and rebuilt, the date box must also be rebuilt so its AssociatedLabel
 // points to the new label. Both fields are cleared here.
 _lblContractEndDateLabelGen = null;
 _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2 = null;
 _dtmbContractEndDateGen = null;
 _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation = null;
 // The button bar and both buttons are cleared together, so a rebuild of the div also creates new
 // Confirm and Cancel buttons.
 _frmChangeObjectClassificationDivButtons = null;
 _btnConfirmGen = null;
 _btnCancel2Gen = null;
            /*ViewMembersDeclarationCleanEnd*/
				
        }
    }
}
