/*
 * Builds part of a view element tree for a scale details table: a row shown only for qualitative
 * scales, holding a label, a Yes/No radio group and a validation cell; a separator row spanning
 * three columns; and the validation cell of the definition type row. Each initializer creates its
 * element only while its backing field is null, so repeated calls reuse the same instance.
 * Containers are built top down. A parent's field is assigned before its child initializers run,
 * because each child copies ParentElement from that field when it is constructed. Clicking the
 * radio group sends an AJAX GET to the AssignLabelsToScoresChanged action.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Api.Context;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Fault;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.ConnectionProtocol;
using Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceProxy.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Authentication;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ApplicationFlow;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;

using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using NwDataContracts = AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        #region Generated Element Declaration Methods

        #region Content Elements

        // TableElement _tblScaleDetails
        // trRowDefinitionType
        // trRowDefinitionType_tdCell3

        public virtual void InitializeScaleDetailsRowDefinitionTypeCell3Element()
        {
            // ParentElement is read from _tblScaleDetailsTrRowDefinitionType at construction, so
            // that row must be initialized first; otherwise this cell keeps a null parent even
            // after the row is created later.
            if (_tblScaleDetailsTrRowDefinitionTypeTdCell3 == null)
            {
                this._tblScaleDetailsTrRowDefinitionTypeTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblScaleDetails_trRowDefinitionType_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblScaleDetailsTrRowDefinitionType
                };
            }
        }

        // trRowAssignLabelsToScores
        // trRowAssignLabelsToScores_tdCell1
        // lblAssignLabelsToScoresqualitativGen
        // trRowAssignLabelsToScores_tdCell2
        // rdbgAssignLabelsToScores
        // trRowAssignLabelsToScores_tdCell3

        public virtual void InitializeRowAssignLabelsToScoresElement()
        {
            // The null check makes the whole row, including its three cells, a one-time build;
            // later calls leave the existing tree untouched.
            if (_trRowAssignLabelsToScores == null)
            {
                // Visibility is a delegate, so the check is deferred until the wrapper is
                // evaluated rather than fixed now. It yields true only when DefinitionType has a
                // value equal to Qualitative; a null DefinitionType short-circuits to false. The
                // cast assumes ScaleInEdition holds a RelativeEvaluationScaleModel and throws when
                // the delegate runs if it does not.
                this._trRowAssignLabelsToScores = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowAssignLabelsToScores",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate () { return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).DefinitionType.HasValue && Object.Equals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).DefinitionType.Value, NwDataContracts.ScaleDefinitionTypeDataContract.Qualitative); }),
                    ParentElement = _tblScaleDetails
                };
                // The collection has to exist before the Add calls below. The cell initializers
                // need the row field already assigned at construction so they can take it as their
                // parent.
                _trRowAssignLabelsToScores.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The call order fixes the column order as label, field and validation, which
                // matches the three-column span of the separator cell. Running the label cell
                // first also creates the label that the radio group later links to.
                InitializeRowAssignLabelsToScoresCell1Element();
                this._trRowAssignLabelsToScores.Cells.Add(this._trRowAssignLabelsToScoresTdCell1);
                InitializeRowAssignLabelsToScoresCell2Element();
                this._trRowAssignLabelsToScores.Cells.Add(this._trRowAssignLabelsToScoresTdCell2);
                InitializeRowAssignLabelsToScoresCell3Element();
                this._trRowAssignLabelsToScores.Cells.Add(this._trRowAssignLabelsToScoresTdCell3);
            }
        }

        public virtual void InitializeRowAssignLabelsToScoresCell1Element()
        {
            if (_trRowAssignLabelsToScoresTdCell1 == null)
            {
                this._trRowAssignLabelsToScoresTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowAssignLabelsToScores_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowAssignLabelsToScores
                };
                // The child collection is created before the label initializer runs, so the Add
                // below has a target. The label reads this cell's field as its parent.
                _trRowAssignLabelsToScoresTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAssignLabelsToScoresqualitativGenElement();
                this._trRowAssignLabelsToScoresTdCell1.ChildElements.Add(this._lblAssignLabelsToScoresqualitativGen);
            }
        }

        public virtual void InitializeAssignLabelsToScoresqualitativGenElement()
        {
            if (_lblAssignLabelsToScoresqualitativGen == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so all three show the same
                // string. AssociatedElementId points at the radio group's Id, tying the label to
                // that control.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Assign labels to scores (qualitative scale)");
                this._lblAssignLabelsToScoresqualitativGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblAssignLabelsToScoresqualitativGen")
                {
                    Controller = this,
                    Id = "lblAssignLabelsToScoresqualitativGen",
                    ParentElement = _trRowAssignLabelsToScoresTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    AssociatedElementId = "rdbgAssignLabelsToScores"
                };
            }
        }

        public virtual void InitializeRowAssignLabelsToScoresCell2Element()
        {
            if (_trRowAssignLabelsToScoresTdCell2 == null)
            {
                this._trRowAssignLabelsToScoresTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowAssignLabelsToScores_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowAssignLabelsToScores
                };
                _trRowAssignLabelsToScoresTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio group is built here, after cell 1, so the label it references in its
                // own initializer already exists when reached through the row.
                InitializeAssignLabelsToScoresElement();
                this._trRowAssignLabelsToScoresTdCell2.ChildElements.Add(this._rdbgAssignLabelsToScores);
            }
        }

        public virtual void InitializeAssignLabelsToScoresElement()
        {
            if (_rdbgAssignLabelsToScores == null)
            {
                // The radio group gets an empty help text and title. Its ValueNode is a delegate
                // that re-reads AssignLabelsToScores from the model each time it is called, rather
                // than capturing the node once.
                var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgAssignLabelsToScores = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.rdbgAssignLabelsToScoresFalseText")
                {
                    Controller = this,
                    Id = "rdbgAssignLabelsToScores",
                    Name = "rdbgAssignLabelsToScores",
                    ValueNode = delegate () { return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores; },
                    ParentElement = _trRowAssignLabelsToScoresTdCell2,
                    HelpText = helpText,
                    Title = helpText
                };
                // This back link relies on the label already being initialized. If this method is
                // called on its own before InitializeAssignLabelsToScoresqualitativGenElement,
                // AssociatedLabel is set to null.
                _rdbgAssignLabelsToScores.AssociatedLabel = _lblAssignLabelsToScoresqualitativGen;
                // On click, the page blocks the form and sends an AJAX GET to
                // AssignLabelsToScoresChanged on the EvaluationScaleInclude controller in this
                // area. It passes the radio group's current value, URI-encoded, as
                // assignLabelsToScores.
                _rdbgAssignLabelsToScores.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationScaleInclude",
                    ActionName = "AssignLabelsToScoresChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The argument's element is supplied through a delegate, so the trigger
                        // resolves the radio group field when the argument is read.
                        Name = "assignLabelsToScores",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = delegate () { return this._rdbgAssignLabelsToScores; },
                            AddEncodeUri = true
                        }
                    } })
                });
                // Builds the two boolean items, Yes and No, each with its own sentence code.
                // Unlike ValueNode, the model node is passed by evaluating ScaleInEdition.Value
                // immediately, so the creator holds the node present at initialization time.
                _rdbgAssignLabelsToScores.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(
                    _rdbgAssignLabelsToScores,
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores,
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"),
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"),
                    "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.rdbgAssignLabelsToScoresTrueText",
                    "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.rdbgAssignLabelsToScoresFalseText");
                // The short-circuit order guards each step: there must be a scale in edition, the
                // node must not be null, and it must be enabled. Only then is a NodeId attached.
                // Its Name matches the radio group's Name, and its label and sentence code match
                // the label element, so the node and the visible control line up.
                if (Model.ScaleInEdition.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores.IsEnabled)
                {
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel) Model.ScaleInEdition.Value).AssignLabelsToScores)
                    {
                        Name = "rdbgAssignLabelsToScores",
                        Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Assign labels to scores (qualitative scale)"),
                        SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.lblAssignLabelsToScoresqualitativGen")
                    };
                }
                // Hands the radio group to GetServiceActionConfiguration together with the key of
                // its change action, in the form controller.action.
                GetServiceActionConfiguration(new List<String>() {"EvaluationScaleInclude.AssignLabelsToScoresChanged"}, this._rdbgAssignLabelsToScores);
            }
        }

        /// <summary>
        /// The validation cell has no child elements, so it renders as an empty third column in
        /// this row.
        /// </summary>
        public virtual void InitializeRowAssignLabelsToScoresCell3Element()
        {
            if (_trRowAssignLabelsToScoresTdCell3 == null)
            {
                this._trRowAssignLabelsToScoresTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowAssignLabelsToScores_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowAssignLabelsToScores
                };
            }
        }

        // trSeparator
        // tdSeparator

        public virtual void InitializeScaleDetailsSeparatorElement()
        {
            // The separator row holds a single cell, which is built and added after the Cells
            // collection exists.
            if (_tblScaleDetailsTrSeparator == null)
            {
                this._tblScaleDetailsTrSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblScaleDetails_trSeparator",
                    ParentElement = _tblScaleDetails
                };
                _tblScaleDetailsTrSeparator.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeScaleDetailsSeparatorSeparatorElement();
                this._tblScaleDetailsTrSeparator.Cells.Add(this._tblScaleDetailsTrSeparatorTdSeparator);
            }
        }

        public virtual void InitializeScaleDetailsSeparatorSeparatorElement()
        {
            if (_tblScaleDetailsTrSeparatorTdSeparator == null)
            {
                // The column span of 3 makes this one cell cover the label, field and validation
                // columns used by the other rows.
                this._tblScaleDetailsTrSeparatorTdSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblScaleDetails_trSeparator_tdSeparator",
                    ParentElement = _tblScaleDetailsTrSeparator,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tblScaleDetailsTrSeparatorTdSeparator.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        #endregion // Content Elements


        #endregion // Generated Element Declaration Methods
    }
}
