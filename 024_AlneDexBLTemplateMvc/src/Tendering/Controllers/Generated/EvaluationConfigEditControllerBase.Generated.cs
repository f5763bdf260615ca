/*
 * Builds the view elements for the evaluation method row of the general settings table, lazily and
 * at most once per controller instance. The row holds three cells: a label, a select bound to the
 * current evaluation's method, and an empty validation cell. Each Initialize method creates its
 * element only while its backing field is null, sets the parent link from the parent's field,
 * initializes and adds its children, and registers the element by name through
 * AddViewElementInstance. Changing the select sends an Ajax GET to the EvaluationMethodChanged
 * action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;

    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.ReferenceData.Mvc.Client.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.CommonBusiness.Services.Contracts;
    
    /// <summary>
    /// <para>Generated base controller class for the EvaluationConfigEdit<br />
    /// model window.</para>
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
	{
        #region RowEvaluationMethod

        /// <summary>
        /// Creates a new instance of the "RowEvaluationMethod" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeRowEvaluationMethodElement()
        {
            // The null check makes repeated calls do nothing, so the row and its cells are built
            // and registered only once. Any later call reuses the existing instance.
            if (_trRowEvaluationMethod == null)
            {
                // The row is shown only when all of these hold: the EvaluationMethod node is
                // visible, DefineEvaluation has the value true, and DefinitionType has a value
                // other than Standard. For example, DefineEvaluation null or false, or
                // DefinitionType Standard, each hides the row. The parent table field is read at
                // this point, so the link is only set if that element already exists.
                _trRowEvaluationMethod = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowEvaluationMethod",
                	IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.EvaluationMethod.IsVisible && Model.CurrentEval.Value.DefineEvaluation.HasValue && Model.CurrentEval.Value.DefineEvaluation.Value == true && Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value != AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.Standard),    
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings
                };

                // The cell collection must exist before the cells are added. The order of the adds
                // below fixes the column order: label, then field, then validation.
                _trRowEvaluationMethod.Cells = new MVCViewTableCellCollection();

                // Each cell initializer reads _trRowEvaluationMethod as its ParentElement when the
                // cell is created. The cells are therefore built only after the row field has been
                // assigned, otherwise their parent would be null.
                InitializeRowEvaluationMethodCell1Element();
                _trRowEvaluationMethod.Cells.Add(_trRowEvaluationMethodTdCell1);
            	
            	InitializeRowEvaluationMethodCell2Element();
                _trRowEvaluationMethod.Cells.Add(_trRowEvaluationMethodTdCell2);
            	
            	InitializeRowEvaluationMethodCell3Element();
                _trRowEvaluationMethod.Cells.Add(_trRowEvaluationMethodTdCell3);
            	// The row is registered after all three cells are attached, so the registered
            	// instance is complete.
            	AddViewElementInstance("RowEvaluationMethod", _trRowEvaluationMethod);
            }
        }
        /// <summary>
        /// Creates a new instance of the "RowEvaluationMethodCell1" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeRowEvaluationMethodCell1Element()
        {
            if (_trRowEvaluationMethodTdCell1 == null)
            {
                _trRowEvaluationMethodTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowEvaluationMethod_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowEvaluationMethod
                };

                // The label is attached here, and its own ParentElement reads
                // _trRowEvaluationMethodTdCell1, which has just been assigned.
                _trRowEvaluationMethodTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeEvaluationMethodGenElement();
                _trRowEvaluationMethodTdCell1.ChildElements.Add(_lblEvaluationMethodGen);
            	AddViewElementInstance("RowEvaluationMethodCell1", _trRowEvaluationMethodTdCell1);
            }
        }
        /// <summary>
        /// Creates a new instance of the "EvaluationMethodGen" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeEvaluationMethodGenElement()
        {
            if (_lblEvaluationMethodGen == null)
            {
            	// One wrapper instance is shared by HelpText, Title and Text, so all three refer
            	// to the same object.
            	var evaluationMethodGenTitle = new StringValueWrapper("Evaluation Method");
                _lblEvaluationMethodGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblEvaluationMethodGen")
                {
                    Controller = this,
                    Id = "lblEvaluationMethodGen",
                    ParentElement = _trRowEvaluationMethodTdCell1,
                    HelpText = evaluationMethodGenTitle,
                    Title = evaluationMethodGenTitle,
                    
                    Text = evaluationMethodGenTitle
                };
                // For a format wrapper, each format value becomes a pair with an empty name and
                // its value, or an empty string when it has none. For example, values "A" and a
                // missing value give two pairs with values "A" and "". The list is serialized into
                // the data-sentencevalues HTML attribute.
                if (_lblEvaluationMethodGen.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper format = _lblEvaluationMethodGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        list.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblEvaluationMethodGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            	AddViewElementInstance("EvaluationMethodGen", _lblEvaluationMethodGen);
            }
        }
        /// <summary>
        /// Creates a new instance of the "RowEvaluationMethodCell2" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeRowEvaluationMethodCell2Element()
        {
            // The field cell follows the same pattern and hosts the select, with the CSS class
            // "Field".
            if (_trRowEvaluationMethodTdCell2 == null)
            {
                _trRowEvaluationMethodTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowEvaluationMethod_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowEvaluationMethod
                };

                _trRowEvaluationMethodTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeEvaluationMethodElement();
                _trRowEvaluationMethodTdCell2.ChildElements.Add(_selEvaluationMethod);
            	AddViewElementInstance("RowEvaluationMethodCell2", _trRowEvaluationMethodTdCell2);
            }
        }
        /// <summary>
        /// Creates a new instance of the "EvaluationMethod" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeEvaluationMethodElement()
        {
            // ValueNode is a lambda, so the bound node is looked up from Model.CurrentEval
            // whenever the select needs it, not captured here.
            if (_selEvaluationMethod == null)
            {
            	// The title is empty and shared by HelpText and Title.
            	var evaluationMethodTitle = new StringValueWrapper("");
                _selEvaluationMethod = new MVCViewSelect("BusinessLine.Tendering.EvaluationConfigEdit.selEvaluationMethod")
                {
                    Controller = this,
                    Id = "selEvaluationMethod",
                    Name = "selEvaluationMethod",
                    ValueNode = () => Model.CurrentEval.Value.EvaluationMethod,
                    ParentElement = _trRowEvaluationMethodTdCell2,
                    HelpText = evaluationMethodTitle,
                    Title = evaluationMethodTitle,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Inline,
                };
                // Options come from Model.EvaluationConfigMethods. Each option uses the prefix
                // plus the enum name as its key, the enum name as text and the integer form as its
                // value. For example, an item with name X and number 2 gives the key
                // "Marketplace.Tendering.EvaluationConfigMethod.X", text "X" and value "2". An
                // option is selected when it equals the current EvaluationMethod value.
                _selEvaluationMethod.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EvaluationConfigMethodValueNode, EvaluationConfigMethodDataContract?>(Model.EvaluationConfigMethods,
                    itemEvaluationMethod => new MVCViewOption("Marketplace.Tendering.EvaluationConfigMethod." + ((EvaluationConfigMethodDataContract)itemEvaluationMethod.Value).ToString())
                    {
                        Text = new StringValueWrapper(((EvaluationConfigMethodDataContract)itemEvaluationMethod.Value).ToString()),
                                                                                                                                                                       
                        Value = new StringValueWrapper(((int)itemEvaluationMethod.Value).ToString()),
                        Selected = (Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value.Equals(itemEvaluationMethod.Value))
                    });
            	
                // The screen code added here is the prefix of every option key above. AddIfNew
                // keeps it from being listed twice if another element adds the same code.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationConfigMethod");
                // On change, the form is blocked and an Ajax GET is sent to
                // EvaluationConfigEdit/EvaluationMethodChanged in AREA_NAME.
                _selEvaluationMethod.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationConfigEdit",
                    ActionName = "EvaluationMethodChanged",
                    UseAjax = true,
                    BlockForm = true,
                	Method = HttpVerbs.Get,
                	Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                	{new MVCViewArgument()
                	{
                		// The select's current value is sent under the name "value", URI-encoded.
                		// The element is given as a lambda, so it is read when the trigger fires.
                		Name = "value",
                		Value = new MVCViewFormElementArgumentValue()
                    	{Element = () => _selEvaluationMethod, 
                		AddEncodeUri = true
                		}
                	}
                	}
                	)}
                );
                // The node identifier is attached only when a current evaluation exists and its
                // EvaluationMethod node is present and enabled. It ties the model node to the
                // element name "selEvaluationMethod".
                if (Model.CurrentEval.HasValue && Model.CurrentEval.Value.EvaluationMethod != null && Model.CurrentEval.Value.EvaluationMethod.IsEnabled)
                {
                    MVCViewElementNodeIdentifier hierarchyIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEval.Value.EvaluationMethod);
                    hierarchyIdentifier.Name = "selEvaluationMethod";
                    Model.CurrentEval.Value.EvaluationMethod.NodeId = hierarchyIdentifier;
                }
            	
            	// The base class receives the service action key for the change handler together
            	// with the select, before the select is registered.
            	base.GetServiceActionConfiguration(new[]{"EvaluationConfigEdit.EvaluationMethodChanged"}, _selEvaluationMethod);
            	AddViewElementInstance("EvaluationMethod", _selEvaluationMethod);
            }
        }
        /// <summary>
        /// Creates a new instance of the "RowEvaluationMethodCell3" view element if it has not already been created.
        /// </summary>
        public virtual void InitializeRowEvaluationMethodCell3Element()
        {
            // The validation cell gets no ChildElements collection and no children, unlike the
            // label and field cells.
            if (_trRowEvaluationMethodTdCell3 == null)
            {
                _trRowEvaluationMethodTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowEvaluationMethod_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowEvaluationMethod
                };
            	// The empty validation cell is still registered under its own name, like the other
            	// cells.
            	AddViewElementInstance("RowEvaluationMethodCell3", _trRowEvaluationMethodTdCell3);
            }
        }
		#endregion
	}
}
