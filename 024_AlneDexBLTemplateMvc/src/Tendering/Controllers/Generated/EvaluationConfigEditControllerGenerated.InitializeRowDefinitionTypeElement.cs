/*
 * Builds, once per controller instance, the table row where the user picks the evaluation
 * definition type inside the general settings table. The row holds three cells: a caption label, a
 * bound drop-down and an empty validation cell. InitializeRowDefinitionTypeElement is the entry
 * point: it creates the row, then calls each cell initializer in order, and each cell initializer
 * creates its child element. Every method stores its element in a controller field, skips all work
 * if that field is already set, and registers the finished element under a short name with
 * AddViewElementInstance. Children copy their parent's field into ParentElement when constructed,
 * so each parent must be assigned before its children are built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metamodel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Workflow;
using Fenlalio.CommonLibrary.Binding;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Mvc.Community.Controllers;
using System.ServiceModel;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using Newtonsoft.Json;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Model;
using AlneDex.Services.Marketplace.Contracts.Communication;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Items;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using AlneDex.Services.Marketplace.Contracts.Tendering.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Used to handle server and client side interaction. Controller that handles GET and POST http requests.
    /// </summary>
    /// <remarks>
    /// GENERATION CHANGES WILL BE LOST
    ///  Class has been created with generator tool.
    /// </remarks>
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        // Public methods

        #region InitializeRowDefinitionTypeElement

        public virtual void InitializeRowDefinitionTypeElement()
        {
            // The null check makes the call idempotent, so a second call neither rebuilds nor
            // re-registers the row. The IsVisible delegate is evaluated each time it is read. The
            // row shows only while the DefinitionType node is visible and DefineEvaluation holds a
            // value equal to true. For example, DefineEvaluation set to false, or holding a null
            // inner value, makes object.Equals return false and hides the row.
            if (_trRowDefinitionType == null)
            {
                // Initialization of the row element - it will be appended as a row in a table.
                // Id identifies the element on the client
                _trRowDefinitionType = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowDefinitionType",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.DefinitionType.IsVisible && Model.CurrentEval.Value.DefineEvaluation.HasValue && object.Equals(Model.CurrentEval.Value.DefineEvaluation.Value.Value, true)),
                    ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings
                };

                // Initialize cells
                _trRowDefinitionType.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs after _trRowDefinitionType is assigned because the
                // cells copy that field into ParentElement at construction. A cell built earlier
                // by a direct call would keep a null parent. Adding each cell right after its call
                // fixes the order as label, field, validation.
                InitializeRowDefinitionTypeCell1Element();
                _trRowDefinitionType.Cells.Add(_trRowDefinitionTypeTdCell1);
                InitializeRowDefinitionTypeCell2Element();
                _trRowDefinitionType.Cells.Add(_trRowDefinitionTypeTdCell2);
                InitializeRowDefinitionTypeCell3Element();
                _trRowDefinitionType.Cells.Add(_trRowDefinitionTypeTdCell3);

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("RowDefinitionType", _trRowDefinitionType);
            }
        }

        #endregion InitializeRowDefinitionTypeElement

        #region InitializeRowDefinitionTypeCell1Element

        /// <summary>
        /// Creates the label cell; if it already exists the body is skipped and the row adds the
        /// existing instance.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell1Element()
        {
            // Avoid reinitialization
            if (_trRowDefinitionTypeTdCell1 == null)
            {
                // The cell id combines the row id with a cell suffix, keeping it distinct from the
                // row on the client.
                _trRowDefinitionTypeTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowDefinitionType_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowDefinitionType
                };

                // Initialize child elements
                _trRowDefinitionTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built while _trRowDefinitionTypeTdCell1 is already set, so its
                // ParentElement points at this cell.
                InitializeBasicEvaluationCriterionGenElement();
                // Adding after initialization ensures the collection receives the constructed
                // label rather than a null field.
                _trRowDefinitionTypeTdCell1.ChildElements.Add(_lblBasicEvaluationCriterionGen);

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("RowDefinitionTypeCell1", _trRowDefinitionTypeTdCell1);
            }
        }

        #endregion InitializeRowDefinitionTypeCell1Element

        #region InitializeBasicEvaluationCriterionGenElement

        public virtual void InitializeBasicEvaluationCriterionGenElement()
        {
            // Avoid reinitialization
            if (_lblBasicEvaluationCriterionGen == null)
            {
                // One wrapper instance is shared by the help text, title and text, so all three
                // carry the same fixed caption.
                StringValueWrapper basicEvaluationCriterionStringValueWrapper0 = new StringValueWrapper("Basic Evaluation Criterion");
                // An object initializer sets every property before the field is assigned, so code
                // reading _lblBasicEvaluationCriterionGen never sees a partly configured label.
                _lblBasicEvaluationCriterionGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblBasicEvaluationCriterionGen")
                {
                    Controller = this,
                    Id = "lblBasicEvaluationCriterionGen",
                    ParentElement = _trRowDefinitionTypeTdCell1,
                    HelpText = basicEvaluationCriterionStringValueWrapper0,
                    Title = basicEvaluationCriterionStringValueWrapper0,
                    Text = basicEvaluationCriterionStringValueWrapper0,
                };
                // When Text is not a StringFormatValueWrapper this block is skipped and no
                // data-sentencevalues attribute is written.
                if (_lblBasicEvaluationCriterionGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentence = _lblBasicEvaluationCriterionGen.Text as StringFormatValueWrapper;
                    foreach (var value in sentence.Values)
                    {
                        // Each placeholder value becomes an object with an empty Id and either the
                        // value or, when it has none, an empty string. Two values with the second
                        // unset give two entries whose second Value is "".
                        sentenceValues.Add(new
                        {
                            Id = "",
                            Value = value.HasValue ? value.Value : ""
                        });
                    }
                    // JsonHelper serializes the list into a form suited to an HTML attribute,
                    // stored on the label under data-sentencevalues.
                    _lblBasicEvaluationCriterionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("BasicEvaluationCriterionGen", _lblBasicEvaluationCriterionGen);
            }
        }

        #endregion InitializeBasicEvaluationCriterionGenElement

        #region InitializeRowDefinitionTypeCell2Element

        /// <summary>
        /// Creates the field cell once; the row adds whatever instance this field holds after the
        /// call.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell2Element()
        {
            // Avoid reinitialization
            if (_trRowDefinitionTypeTdCell2 == null)
            {
                // Like the label cell, this cell must be built after the row field is set, or its
                // ParentElement stays null.
                _trRowDefinitionTypeTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowDefinitionType_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowDefinitionType
                };

                // Initialize child elements
                _trRowDefinitionTypeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select is built before it is added, so the collection receives the
                // initialized instance rather than null.
                InitializeDefinitionTypeElement();
                _trRowDefinitionTypeTdCell2.ChildElements.Add(_selDefinitionType);

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("RowDefinitionTypeCell2", _trRowDefinitionTypeTdCell2);
            }
        }

        #endregion InitializeRowDefinitionTypeCell2Element

        #region InitializeDefinitionTypeElement

        /// <summary>
        /// Builds the bound drop-down together with its option creator, change trigger and node
        /// link; later calls return immediately.
        /// </summary>
        public virtual void InitializeDefinitionTypeElement()
        {
            // Avoid reinitialization
            if (_selDefinitionType == null)
            {
                // The empty wrapper is shared by help text and title, so both are the empty string
                // for this select.
                StringValueWrapper emptyStringValueWrapper0 = new StringValueWrapper("");
                // ValueNode is a delegate, so the select reads
                // Model.CurrentEval.Value.DefinitionType when used, not now. The ItemCreator
                // receives EvaluationConfigDefinitionTypes as read at this moment and maps each
                // entry to an option. The screen-code key joins the prefix with the enum name,
                // Text is that name, and Value is the underlying integer, so a member numbered 2
                // gives "2". Selected is true only for the entry equal to the current value.
                _selDefinitionType = new MVCViewSelect("BusinessLine.Tendering.EvaluationConfigEdit.selDefinitionType")
                {
                    Controller = this,
                    Id = "selDefinitionType",
                    Name = "selDefinitionType",
                    ValueNode = () => Model.CurrentEval.Value.DefinitionType,
                    ParentElement = _trRowDefinitionTypeTdCell2,
                    HelpText = emptyStringValueWrapper0,
                    Title = emptyStringValueWrapper0,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Upwards,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<EvaluationConfigDefinitionTypeValueNode, EvaluationConfigDefinitionTypeDataContract?>(
						Model.EvaluationConfigDefinitionTypes, 
						itemDefinitionType =>
						new MVCViewOption("Marketplace.Tendering.EvaluationConfigDefinitionType." + itemDefinitionType.Value)
						{
							Text = new StringValueWrapper(itemDefinitionType.Value.ToString()),
							Value = new StringValueWrapper(((int) itemDefinitionType.Value).ToString()),
							Selected = Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value.Equals(itemDefinitionType.Value)
						}),
                };

                // The registered code is exactly the prefix that every option key above begins
                // with.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationConfigDefinitionType");
                #region OnChange

                // Changing the selection sends an Ajax GET to the DefinitionTypeChanged action of
                // EvaluationConfigEdit in AREA_NAME, with the form blocked while the request runs.
                _selDefinitionType.OnChange.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "EvaluationConfigEdit",
                        ActionName = "DefinitionTypeChanged",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                // When the trigger fires, the argument resolves _selDefinitionType
                                // through a delegate and sends its current form value,
                                // URI-encoded, under the name "value".
                                Name = "value",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _selDefinitionType,
                                    AddEncodeUri = true,
                                },
                            },
                        },
                    }
                );

                #endregion OnChange
                #region Node Id

                // Update node id on CreateViewElement calls.
                if (Model.CurrentEval.HasValue && Model.CurrentEval.Value.DefinitionType != null && Model.CurrentEval.Value.DefinitionType.IsEnabled)
                {
                    // This runs only when CurrentEval has a value, DefinitionType is not null and
                    // the node is enabled; otherwise the node keeps whatever NodeId it already
                    // had.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEval.Value.DefinitionType);
                    // The identifier's name equals the select's Id and Name, tying the model node
                    // to this element.
                    nodeIdentifier.Name = "selDefinitionType";
                    // Assigning the identifier makes the model node refer back to this select by
                    // that name.
                    Model.CurrentEval.Value.DefinitionType.NodeId = nodeIdentifier;
                }
                #endregion Node Id
                // Configure service actions that should be called with this element
                GetServiceActionConfiguration(new string[] { "EvaluationConfigEdit.DefinitionTypeChanged" }, _selDefinitionType);

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("DefinitionType", _selDefinitionType);
            }
        }

        #endregion InitializeDefinitionTypeElement

        #region InitializeRowDefinitionTypeCell3Element

        /// <summary>
        /// The validation cell is registered with no child elements and no ChildElements collection
        /// assigned.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell3Element()
        {
            // Avoid reinitialization
            if (_trRowDefinitionTypeTdCell3 == null)
            {
                // This cell becomes the third and last cell the row adds, after the label and
                // field cells.
                _trRowDefinitionTypeTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowDefinitionType_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowDefinitionType
                };

                // The element can be retrieved by the controller using ViewElementInstance[ElementName]
                AddViewElementInstance("RowDefinitionTypeCell3", _trRowDefinitionTypeTdCell3);
            }
        }

        #endregion InitializeRowDefinitionTypeCell3Element
    }
}
