/*
 * Builds the editing content of one evaluation-criterion row in a flat tree and hands it to the
 * row's cell. AddContent reads the shared model of the EvaluationSystemEditController behind the
 * cell and creates a two-row inner table: a descriptor text box, and a scale drop-down whose
 * change sends the chosen scale, the criterion's unique identifier and the current descriptor text
 * to the server by AJAX. Further helpers build the other per-criterion inputs: an input-type radio
 * group, an evaluation-matrix select, and lookups for an evaluation system or team. Each lookup is
 * assembled by CreateLookup from a hidden id field, a text box, a popup button and an autocomplete
 * list. All HTML ids are derived from the criterion's unique identifier, so elements of different
 * criterion rows on one page stay distinct.
 */
#region [Using Directives]
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using nwhms = AlneDex.EvaluationManagement.Mvc.Helpers.EvaluationManagementSentences;
#endregion

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.FlatTreeRowCreators.EvaluationModelEdit
{
    [Serializable()]
    public class EvaluationCriteriaModelRowCreator : MVCViewFlatTreeRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModel>
    {
        #region Ctor
        /// <summary>
        /// Holds no state of its own; everything rendered comes from Tag and the cell's controller
        /// when AddContent runs.
        /// </summary>
        public EvaluationCriteriaModelRowCreator() { }
        #endregion

        /// <summary>
        /// Supplies the scale collection for the scales drop-down from the edit controller's model,
        /// and returns null when the controller is any other type.
        /// </summary>
        private RelativeEvaluationScaleModelValueNodeCollectionValueNode GetScales(MVCControllerBase controller)
        {
            if (controller is EvaluationSystemEditController)
            {
                return (controller as EvaluationSystemEditController).Model.Scales;
            }
            return null;
        }

        /// <summary>
        /// Builds a full-width inner table inside contentCell: row one holds the descriptor label
        /// and text box, row two holds the scale label and drop-down.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            //Add controls...

            var inputCriteriaTypes = ((EvaluationSystemEditController)contentCell.Controller).Model.CriteriaInputTypes;
            // These direct casts require the cell's controller to be an
            // EvaluationSystemEditController; any other controller type throws
            // InvalidCastException here.
            var foundEvalSystems = ((EvaluationSystemEditController)contentCell.Controller).Model.FoundEvaluationSystems;
            var foundEvalTeams = ((EvaluationSystemEditController)contentCell.Controller).Model.FoundEvalTeams;
            var evalMatrix = ((EvaluationSystemEditController)contentCell.Controller).Model.EvaluationMatrix;
            //----------------------------------------------------
            base.Tag.SetRequiredAttributes();

            // Dots are replaced because a dot in an HTML id reads as a class selector in CSS and
            // jQuery; for example "Criteria.3.1" becomes "Criteria_3_1", giving the text box id
            // "txtDescriptor_Criteria_3_1".
            String idHtml = base.Tag.UniqueIdentifier.Value.Replace(".", "_");

            // The table is attached to contentCell right away; rows are appended to its collection
            // afterwards, and that works because the same collection object is referenced.
            var t = new MVCViewTable();
            t.CssClass = "FullWidth";
            t.Controller = contentCell.Controller;
            t.Rows = new MVCViewTableRowCollection();
            contentCell.ChildElements.Add(t);

            #region descriptor...
            // First row: descriptor label cell and descriptor input cell.
            MVCViewTableRow r = new MVCViewTableRow();
            r.Cells = new MVCViewTableCellCollection();
            r.Controller = contentCell.Controller;
            t.Rows.Add(r);

            MVCViewTableCell c1 = new MVCViewTableCell();
            // Only the label column gets a fixed width; the input cell takes the remaining width
            // of the full-width table.
            c1.Width = new System.Web.UI.WebControls.Unit("200px");
            r.Cells.Add(c1);
            c1.Controller = contentCell.Controller;
            c1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewLabel lblDescriptor = new MVCViewLabel();
            // Label text is looked up by screen code in the label scope, with an English default
            // value supplied alongside.
            lblDescriptor.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.CriteriaDescriptor",
                ScopeCode = SentenceTypeDataContract.LABEL,

                DefaultValue = new StringValueWrapper("Criteria Descriptor")
            };
            c1.ChildElements.Add(lblDescriptor);

            // Second cell of the first row; it holds the descriptor text box.
            MVCViewTableCell nm2Cell2 = new MVCViewTableCell();
            r.Cells.Add(nm2Cell2);
            nm2Cell2.Controller = contentCell.Controller;
            nm2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // ValueNode is a delegate, so the binding fetches Tag.Descriptor when it is read
            // rather than now. Value is filled only when a descriptor node exists, from its
            // culture-specific text; otherwise it stays null. Input is capped at 200 characters.
            MVCViewTextBox txtDescriptor = new MVCViewTextBox()
            {
                Controller = contentCell.Controller,
                ValueNode = delegate () { return base.Tag.Descriptor; },
                Value = Tag.Descriptor != null ? new StringValueWrapper(Tag.Descriptor.GetValueFromCulture(true)) : null,
                MaxLength = 200,
                Id = string.Format("txtDescriptor_{0}", idHtml)
            };
            // The same text box instance is later passed to AddScalesDropDown, so the scale change
            // trigger can send whatever text is in it at that moment.
            nm2Cell2.ChildElements.Add(txtDescriptor);
            #endregion

            #region input type...
            // Second row reuses the variable r; the first row is already in t.Rows, so reassigning
            // r does not remove it.
            r = new MVCViewTableRow();
            r.Cells = new MVCViewTableCellCollection();
            r.Controller = contentCell.Controller;
            t.Rows.Add(r);

            // Label cell of the scale row, with no fixed width.
            var c2 = new MVCViewTableCell();
            r.Cells.Add(c2);
            c2.Controller = contentCell.Controller;
            c2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewLabel lblInputType = new MVCViewLabel();
            lblInputType.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.EvaluationScale",
                ScopeCode = SentenceTypeDataContract.LABEL,

                DefaultValue = new StringValueWrapper("Evaluation Scale")
            };
            c2.ChildElements.Add(lblInputType);

            // Input cell of the scale row; the drop-down is added into it.
            var c3 = new MVCViewTableCell();
            r.Cells.Add(c3);
            c3.Controller = contentCell.Controller;
            c3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Null when the controller is not the edit controller.
            var scales = GetScales(contentCell.Controller);
            // The criterion's RelativeEvaluationScaleId node carries the selection. The raw unique
            // identifier, still with its dots, goes along as criteriaUID for the server call,
            // while idHtml with underscores is used only for element ids.
            AddScalesDropDown(c3, idHtml, Tag.RelativeEvaluationScaleId, scales, base.Tag.UniqueIdentifier.Value, txtDescriptor);
            #endregion
        }

        /// <summary>
        /// Criterion rows are leaves in the flat tree.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        /// <summary>
        /// Rows are always shown expanded, and the selection check box appears only for enabled
        /// criteria. The base configuration runs after these two flags are set.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            if (Tag.IsEnabled)
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.TRUE;
            }
            else
            {
                row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            }

            base.ConfigureRow(row);
        }


        #region [Input Type: Radio Button Group]
        /// <summary>
        /// Builds a vertical radio group over the given criterion input types, bound to
        /// Tag.CriteriaInputType, and places it in row2Cell2; contentCell supplies only the
        /// controller. A click posts back by AJAX to EvaluationInputTypeChanged with the
        /// criterion's unique identifier.
        /// </summary>
        private void AddRadioButtonGroup(
                                            MVCViewTableCell contentCell,
                                            CriteriaInputTypeValueNodeCollection criteriaInputTypes,
                                            string idHtml,
                                            MVCViewTableCell row2Cell2)
        {
            var radioButtonGroup = new MVCViewRadioButtonGroup();
            radioButtonGroup.DisplayVertical = true;
            radioButtonGroup.Controller = contentCell.Controller;
            // Id and name share the same value, so browsers group the radios of one criterion
            // together and keep groups of different criteria apart.
            radioButtonGroup.Id = string.Format("rdbgInputType_{0}", idHtml);
            radioButtonGroup.Name = string.Format("rdbgInputType_{0}", idHtml);
            radioButtonGroup.ValueNode = delegate () { return base.Tag.CriteriaInputType; };
            // One radio button is created per item of criteriaInputTypes by the lambda below.
            radioButtonGroup.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<
                                                                                                                      CriteriaInputTypeValueNode,
                                                                                                                      AlneDex.Services.Marketplace.Contracts.TenderingSupport.CriteriaInputTypeDataContract?>(criteriaInputTypes,
                                                                                                                                                                                              new MVCViewRadioButtonCreator<CriteriaInputTypeValueNode>(item =>
                                                                                                                                                                                              {

                                                                                                                                                                                                  // The key is the fixed prefix followed by the item's
                                                                                                                                                                                                  // enum member name.
                                                                                                                                                                                                  var r = new MVCViewRadioButton("Marketplace.TenderingSupport.CriteriaInputType." + item.Value.ToString());
                                                                                                                                                                                                  r.Text = new StringValueWrapper(item.Value.ToString());
                                                                                                                                                                                                  // The submitted value is the enum's underlying
                                                                                                                                                                                                  // integer, for example a member with value 2 posts
                                                                                                                                                                                                  // "2", while the displayed text is the member name.
                                                                                                                                                                                                  r.Value = new StringValueWrapper(((int)item.Value).ToString());        //HiddenValue
                                                                                                                                                                                                  // A button is checked only when the criterion's
                                                                                                                                                                                                  // input-type node has a non-null value equal to this
                                                                                                                                                                                                  // item's value; an unset node leaves every button
                                                                                                                                                                                                  // unchecked.
                                                                                                                                                                                                  r.Checked = base.Tag.CriteriaInputType.HasValue && base.Tag.CriteriaInputType.Value != null && base.Tag.CriteriaInputType.Value.Value.Equals(item.Value.Value);

                                                                                                                                                                                                  return r;
                                                                                                                                                                                              }));
            row2Cell2.ChildElements.Add(radioButtonGroup);
            // The trigger sends the unique identifier with its dots kept, the same form used for
            // criteriaUID elsewhere.
            radioButtonGroup.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = "Evaluation",
                ControllerName = "EvaluationSystemEdit",
                ActionName = "EvaluationInputTypeChanged",
                UseAjax = true,
                CommandArguments = new StringValueWrapper(Tag.UniqueIdentifier.Value)
            });
        }
        #endregion

        #region [Related evaluation system]

        /// <summary>
        /// The parameter named Tag hides the base property, so inside this method Tag means the
        /// passed criterion. Appends a label row and a lookup that selects an input evaluation
        /// system.
        /// </summary>
        private void AddEvaluationSystemSelection(MVCViewTable table, EvaluationCriteriaModel Tag,
            EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode foundEvalSystems)
        {
            // Same dot-to-underscore id rule as in AddContent.
            String idHtml = Tag.UniqueIdentifier.Value.Replace(".", "_"); ;
            var row = new MVCViewTableRow();
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);
            var cell = new MVCViewTableCell();
            row.Cells.Add(cell);
            cell.Controller = table.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var dummythyLabel = new MVCViewLabel();
            dummythyLabel.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.InputEvaluationSystem",
                ScopeCode = SentenceTypeDataContract.LABEL,
                DefaultValue = new StringValueWrapper("Input Evaluation System")
            };
            cell.ChildElements.Add(dummythyLabel);

            var dummyCell2 = new MVCViewTableCell();
            row.Cells.Add(dummyCell2);
            dummyCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The lookup shows Tag.InputName as text and keeps Tag.InputEvalSystemId as its hidden
            // value; its element id becomes "evalSystem_" plus idHtml, for example
            // "evalSystem_Criteria_3_1".
            MVCViewLookup lookupEvaluationSystem = CreateLookup4EvalSystems(Tag.InputName, Tag.InputEvalSystemId, string.Format("evalSystem_{0}", idHtml), table.Controller, foundEvalSystems, Tag.UniqueIdentifier.Value);

            dummyCell2.ChildElements.Add(lookupEvaluationSystem);
        }
        #endregion

        #region [Related evaluation matrix]

        /// <summary>
        /// Appends a label row and a select listing the evaluation matrices, bound to the passed
        /// criterion's InputEvalMatrixId; the Tag parameter hides the base property here as well.
        /// </summary>
        private void AddEvaluationMatrixSelection(MVCViewTable table, EvaluationCriteriaModel Tag,
            EvaluationMatrixModelValueNodeCollectionValueNode evalMatrix)
        {
            String idHtml = Tag.UniqueIdentifier.Value.Replace(".", "_"); ;
            var row = new MVCViewTableRow();
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);
            var cell = new MVCViewTableCell();
            row.Cells.Add(cell);
            cell.Controller = table.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var dummythyLabel = new MVCViewLabel();
            dummythyLabel.Text = new TranslatorValueWrapper()
            {
                ScreenCode = "Global.Actions.InputEvaluationMatrix",
                ScopeCode = SentenceTypeDataContract.LABEL,
                DefaultValue = new StringValueWrapper("Input Evaluation matrix")
            };
            cell.ChildElements.Add(dummythyLabel);

            var dummyCell2 = new MVCViewTableCell();
            row.Cells.Add(dummyCell2);
            dummyCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Visibility is a delegate, so it is evaluated when read: the select is shown only
            // while the matrix id node exists and reports itself visible.
            var dropDownEvalMatrix = new MVCViewSelect()
            {
                Id = string.Format("_selMatrix_{0}", idHtml),
                Controller = table.Controller,
                ValueNode = delegate () { return Tag.InputEvalMatrixId; },
                Width = new System.Web.UI.WebControls.Unit("150px"),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Tag.InputEvalMatrixId != null && Tag.InputEvalMatrixId.IsVisible; }),

                ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EvaluationMatrixModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModel>(
                                                                                                                      evalMatrix,
                                                                                                                      new MVCViewOptionValueNodeCreator<EvaluationMatrixModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModel>(matrixItem =>
                                                                                                                      {
                                                                                                                          // Option text is the matrix name and the option
                                                                                                                          // value is the matrix id.
                                                                                                                          var option = new MVCViewOption();
                                                                                                                          option.Text = matrixItem.Value.Name;
                                                                                                                          option.Value = matrixItem.Value.Id;
                                                                                                                          // Each null check guards the next member access; an
                                                                                                                          // option is selected only when the stored matrix id
                                                                                                                          // equals this matrix's id.
                                                                                                                          option.Selected = Tag.InputEvalMatrixId != null && Tag.InputEvalMatrixId.HasValue && Tag.InputEvalMatrixId.Value != null && Tag.InputEvalMatrixId.Value.Equals(matrixItem.Value.Id.Value);
                                                                                                                          return option;
                                                                                                                      }))
            };

            dummyCell2.ChildElements.Add(dropDownEvalMatrix);
        }

        #endregion

        #region [Related team]

        /// <summary>
        /// Appends a label row and a lookup for choosing the evaluation team of the passed
        /// criterion; the label text comes from the shared sentence resources instead of an inline
        /// translator wrapper.
        /// </summary>
        private void AddEvaluationTeamSelection(MVCViewTable table, EvaluationCriteriaModel Tag,
            EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode foundEvalTeams)
        {
            String idHtml = Tag.UniqueIdentifier.Value.Replace(".", "_"); ;
            var row = new MVCViewTableRow();
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);
            var cell = new MVCViewTableCell();
            row.Cells.Add(cell);
            cell.Controller = table.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var dummythyLabel = new MVCViewLabel();
            dummythyLabel.Text = nwhms.EvaluationMessages.EvaluationCriteriaEvaluationTeam;
            cell.ChildElements.Add(dummythyLabel);

            var dummyCell2 = new MVCViewTableCell();
            row.Cells.Add(dummyCell2);
            dummyCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Team name is the visible text and team id the hidden value. This call passes the
            // unique identifier before the result collection, the reverse of the evaluation-system
            // call.
            MVCViewLookup lookupEvalTeam = CreateLookup4EvalTeams(Tag.EvaluationTeamName, Tag.EvaluationTeamId, string.Format("evalTeam_{0}", idHtml), table.Controller, Tag.UniqueIdentifier.Value, foundEvalTeams);

            dummyCell2.ChildElements.Add(lookupEvalTeam);
        }
        #endregion

        #region [Creates lookup for evaluation team]

        /// <summary>
        /// Builds the common lookup with a null controller name, then gives it an autocomplete fed
        /// from foundEvalTeams and a binding that asks the GetTeams action for matches.
        /// </summary>
        private MVCViewLookup CreateLookup4EvalTeams(StringValueNode textNode,
                                                     Int64ValueNode hiddenNode,
                                                     String idHtml,
                                                     MVCControllerBase controller,
                                                     string itemId,
                                                     EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode foundEvalTeams)
        {
            var lookup = CreateLookup(textNode, hiddenNode, idHtml, controller, null);

            // The GET request is sent by AJAX. The form value of the lookup's text box travels
            // under the argument name inputText.
            lookup.BindTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = "Evaluation",
                ControllerName = "EvaluationSystemEdit",
                ActionName = "GetTeams",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[] 
                                                         {
                                                             new MVCViewArgument
                                                             {
                                                                 Name = "inputText",                                       //Input as argument name !!!
                                                                 Value = new MVCViewFormElementArgumentValue()
                                                                 {
                                                                     Element = delegate ()
                                                                     {
                                                                         // The closure reads lookup.TextField when the
                                                                         // argument is resolved; by that time CreateLookup
                                                                         // has already set the field.
                                                                         return lookup.TextField;
                                                                     }
                                                                 }
                                                             }
                                                         })
            };

            lookup.DisplayButton = true;
            // Each team result becomes one autocomplete row with one column, which carries the
            // team id and name as data keys and shows the name in a span.
            var rowCreatorTeam = new MVCViewAutoCompleteRowCreator<EvaluationTeamSearchQueryResultSetModelValueNode>(
                                                                            (rowIdxSelectEvaluationModel, item) =>
                                                                            {
                                                                                var row = new MVCViewAutoCompleteRow(
                                                                                                                              lookup.AutoComplete,
                                                                                                                              rowIdxSelectEvaluationModel);

                                                                                var col = new MVCViewAutoCompleteColumn(row);
                                                                                // The row index keeps column ids unique inside one
                                                                                // lookup; for example idHtml "evalTeam_C_1" with row
                                                                                // 3 gives "lkpSelect_evalTeam_C_1_3".
                                                                                col.Id = string.Format("lkpSelect_{0}_{1}", idHtml, rowIdxSelectEvaluationModel);
                                                                                col.DataKeyValues.Add("HiddenValue", item.Value.Id);
                                                                                col.DataKeyValues.Add("TextValue", item.Value.Name);

                                                                                row.Columns.Add(col);

                                                                                var itemNameSpan = new MVCViewSpan();
                                                                                itemNameSpan.Id = string.Format("spnItem_{0}", idHtml);
                                                                                itemNameSpan.Controller = controller;
                                                                                itemNameSpan.ValueNode = delegate () { return item.Value.Name; };
                                                                                // Text stays null when the item has no value or the
                                                                                // team has no name.
                                                                                itemNameSpan.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

                                                                                col.Elements.Add(itemNameSpan);

                                                                                return row;
                                                                            });

            // The autocomplete rows come from foundEvalTeams, one row per entry, each built by the
            // row creator above.
            lookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationTeamSearchQueryResultSetModelValueNode, EvaluationTeamSearchQueryResultSetModel>(foundEvalTeams, rowCreatorTeam);
            return lookup;
        }

        #endregion

        #region [Creates lookup for evaluation system]
        /// <summary>
        /// Builds the common lookup with "SelectEvaluationSystem" as the popup controller, then
        /// binds it to GetModels and fills its autocomplete from foundEvalSystems.
        /// </summary>
        private MVCViewLookup CreateLookup4EvalSystems(StringValueNode textNode,
                                                         Int64ValueNode hiddenNode,
                                                         String idHtml,
                                                         MVCControllerBase controller,
                                                         EvaluationSystemSearchQueryResultSetModelValueNodeCollectionValueNode foundEvalSystems,
                                                         string itemId)
        {
            var lookup = CreateLookup(textNode, hiddenNode, idHtml, controller, "SelectEvaluationSystem");
            // The area is taken from the current controller here, while the team lookup uses the
            // fixed area "Evaluation".
            lookup.BindTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = controller.AreaName,
                ControllerName = "EvaluationSystemEdit",
                ActionName = "GetModels",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                                                         {
                                                             new MVCViewArgument
                                                             {
                                                                 Name = "inputText",                                      //Input as argument name !!!
                                                                 Value = new MVCViewFormElementArgumentValue()
                                                                 {
                                                                     Element = delegate()
                                                                     {
                                                                         return lookup.TextField;
                                                                     }
                                                                 }
                                                             }
                                                         })
            };
            lookup.DisplayButton = true;
            var rowCreatorEvalSystem = new MVCViewAutoCompleteRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode>(
                                                                            (rowIdxSelectEvaluationSystem, item) =>
                                                                            {
                                                                                // Same row layout as the team lookup, but it shows
                                                                                // the system's TemplateName.
                                                                                var row = new MVCViewAutoCompleteRow(
                                                                                                                              lookup.AutoComplete,
                                                                                                                              rowIdxSelectEvaluationSystem);

                                                                                var col = new MVCViewAutoCompleteColumn(row);
                                                                                col.Id = string.Format("lkpSelect_{0}_{1}", idHtml, rowIdxSelectEvaluationSystem);
                                                                                col.DataKeyValues.Add("HiddenValue", item.Value.Id);
                                                                                // The text placed into the lookup on selection is
                                                                                // the template name, paired with the system id as
                                                                                // the hidden value.
                                                                                col.DataKeyValues.Add("TextValue", item.Value.TemplateName);

                                                                                row.Columns.Add(col);

                                                                                var itemNameSpan = new MVCViewSpan();
                                                                                itemNameSpan.Id = string.Format("spnItem_{0}", idHtml);
                                                                                itemNameSpan.Controller = controller;
                                                                                itemNameSpan.ValueNode = delegate () { return item.Value.TemplateName; };
                                                                                // Text stays null when the item has no value or no
                                                                                // template name.
                                                                                itemNameSpan.Text = item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName : null;

                                                                                col.Elements.Add(itemNameSpan);

                                                                                return row;
                                                                            });

            // One autocomplete row for each found evaluation system.
            lookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(foundEvalSystems, rowCreatorEvalSystem);
            return lookup;
        }

        /// <summary>
        /// Composes a lookup from a hidden field for the id, a text box for the name and a popup
        /// button. The nodes are set both directly and through delegates, so reads bind to the same
        /// node objects. The button's callback identifies the row's own criterion through base.Tag,
        /// whatever Tag parameter the caller holds.
        /// </summary>
        private MVCViewLookup CreateLookup(StringValueNode textNode,
            Int64ValueNode hiddenNode,
            String idHtml,
            MVCControllerBase controller,
            string controllerName)
        {

            var lookupEvaluationSystem = new MVCViewLookup()
            {
                Id = idHtml,
                Controller = controller,
                ValueNode = delegate () { return textNode; },
                Value = textNode,
                HiddenValue = hiddenNode,
                HiddenField = CreateHiddenField(hiddenNode, idHtml, controller),
                TextField = CreateTextField(textNode, idHtml, controller),
                OpenViewButton = CreateButton(idHtml, controller, controllerName, base.Tag.UniqueIdentifier.Value)
            };

            // The button gets the controller again after construction. AutoComplete is not
            // assigned in this method; the instance the lookup already holds is given the
            // controller.
            lookupEvaluationSystem.OpenViewButton.Controller = controller;
            lookupEvaluationSystem.AutoComplete.Controller = controller;
            return lookupEvaluationSystem;
        }

        /// <summary>
        /// Hidden input bound to the id node; for example id "evalSystem_C_1" gives
        /// "hdnevalSystem_C_1Hidden".
        /// </summary>
        private MVCViewHidden CreateHiddenField(Int64ValueNode node, String id, MVCControllerBase controller)
        {
            var hdnHidden = new MVCViewHidden()
            {
                Id = string.Format("hdn{0}Hidden", id),
                Controller = controller,
                ValueNode = delegate () { return node; },
                Value = node
            };

            return hdnHidden;
        }

        /// <summary>
        /// Visible text box bound to the name node; for example "txtevalSystem_C_1Text".
        /// </summary>
        private MVCViewTextBox CreateTextField(StringValueNode node, String id, MVCControllerBase controller)
        {
            var txtText = new MVCViewTextBox()
            {
                Id = string.Format("txt{0}Text", id),
                Controller = controller,
                ValueNode = delegate () { return node; },
                Value = node
            };

            return txtText;
        }

        /// <summary>
        /// Creates the button that opens controllerName's Select view in a resizable, scrolling
        /// 600x300 popup.
        /// </summary>
        private MVCViewButton CreateButton(String id, MVCControllerBase controller, string controllerName, string identifier)
        {
            var vm = new MVCViewButton()
            {
                Id = string.Format("btn{0}Button", id),
                Controller = controller
            };

            // Requires an instance controller; the model key is placed in the callback so the edit
            // controller can find its model again.
            var modelKey = ((MVCInstanceControllerBase)controller).ModelKey.Value;

            // Example callback: application path "/app", controllerName "SelectEvaluationSystem",
            // model key "K" and identifier "Criteria.1" give
            // "/app/Evaluation/EvaluationSystemEdit/OnSelectEvaluationSystem?mkey=K&criteria=Criteria.1".
            vm.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
            {
                AreaName = controller.AreaName,
                ControllerName = controllerName,
                ActionName = "Select",
                PopupWidth = 600,
                PopupHeight = 300,
                ShowScrollBars = true,
                PopupResizable = true,
                CallBackUrl = System.Web.HttpContext.Current.Request.ApplicationPath +
                              "/Evaluation/EvaluationSystemEdit/On" + controllerName + "?mkey=" + modelKey + "&criteria=" + identifier
            });

            return vm;
        }
        /// <summary>
        /// Team variant of the popup button: it opens the Select view of SelectEvaluationTeam in
        /// the Teams area, and the callback targets RefreshCurrentCriteria4Team on the edit
        /// controller.
        /// </summary>
        private MVCViewButton CreateButton(String id, MVCControllerBase controller, string identifier)
        {
            var vm = new MVCViewButton()
            {
                Id = string.Format("btn{0}Button", id),
                Controller = controller
            };

            // Same instance-controller requirement and model key as the other overload.
            var modelKey = ((MVCInstanceControllerBase)controller).ModelKey.Value;

            vm.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Teams",
                ControllerName = "SelectEvaluationTeam",
                ActionName = "Select",
                PopupWidth = 600,
                PopupHeight = 300,
                ShowScrollBars = true,
                PopupResizable = true,
                CallBackUrl = System.Web.HttpContext.Current.Request.ApplicationPath +
                              "/Evaluation/EvaluationSystemEdit/RefreshCurrentCriteria4Team?mkey=" + modelKey + "&amp;criteria=" + identifier
            });

            return vm;
        }
        #endregion

        #region [Add Scales drop-down]
        /// <summary>
        /// valueNode is dereferenced on the first line, so a null node throws here. It is marked
        /// required unconditionally, and the select it feeds always shows options built from
        /// scales.
        /// </summary>
        private void AddScalesDropDown(MVCViewTableCell contentCell, string idHtml, Int64ValueNode valueNode, RelativeEvaluationScaleModelValueNodeCollectionValueNode scales, string criteriaUID, MVCViewTextBox p_txtDescriptor)
        {
            // The required flag is a delegate that always returns true, so the scale is required
            // no matter what state the criterion is in.
            valueNode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

            // Select of width 250px whose visibility delegate always yields true; options list
            // each scale's label with its id as value.
            var cmbScales = new MVCViewSelect()
            {
                Id = string.Format("_selScales_{0}", idHtml),
                Controller = contentCell.Controller,
                ValueNode = delegate () { return valueNode; },

                Width = new System.Web.UI.WebControls.Unit("250px"),
                IsVisible = new DelegateValueWrapper<bool?>(delegate () { return true; }),

                ItemCreator = new MVCViewOptionValueNodeCollectionCreator<RelativeEvaluationScaleModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel>(
                                                                                                                      scales,
                                                                                                                      new MVCViewOptionValueNodeCreator<RelativeEvaluationScaleModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel>(scaleItem =>
                                                                                                                      {
                                                                                                                          var option = new MVCViewOption();
                                                                                                                          option.Text = scaleItem.Value.Label;
                                                                                                                          option.Value = scaleItem.Value.Id;
                                                                                                                          // An option is selected only when the node has a
                                                                                                                          // value equal to this scale's id; an unset node
                                                                                                                          // leaves the browser showing the first option.
                                                                                                                          option.Selected = valueNode != null && valueNode.HasValue && valueNode.Value != null && valueNode.Value.Equals(scaleItem.Value.Id.Value);
                                                                                                                          return option;
                                                                                                                      }))
            };
            // Second reference to the same select, captured by the trigger's delegate below.
            var selScales = cmbScales;
            // On change, calls the current controller's ScaleChanged action by AJAX GET with three
            // arguments: the select's current value as scaleId, the fixed criterion identifier as
            // criteriaUID, and the descriptor text box's current content as descriptor, so text
            // typed but not yet saved goes along with the new scale.
            selScales.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = contentCell.Controller.AreaName,
                ControllerName = contentCell.Controller.ControllerName,
                ActionName = "ScaleChanged",
                UseAjax = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]
                                                         {
                                                             new MVCViewArgument
                                                             {
                                                                 Name = "scaleId",
                                                                 Value = new MVCViewFormElementArgumentValue()
                                                                 {
                                                                     Element = delegate()
                                                                     {
                                                                         return selScales;
                                                                     }
                                                                 }
                                                             },
                                                             new MVCViewArgument
                                                             {
                                                                 Name = "criteriaUID",
                                                                 Value = new MVCViewLiteralArgumentValue()
                                                                 {
                                                                     Value = criteriaUID
                                                                 }
                                                             },
                                                             new MVCViewArgument
                                                             {
                                                                 Name = "descriptor",
                                                                 Value = new MVCViewFormElementArgumentValue()
                                                                 {
                                                                     Element = delegate()
                                                                     {
                                                                         return p_txtDescriptor;
                                                                     }
                                                                 }
                                                             }
                                                         })
            });

            // Added to the cell only after its change trigger is attached.
            contentCell.ChildElements.Add(cmbScales);
        }

        #endregion
    }
}
