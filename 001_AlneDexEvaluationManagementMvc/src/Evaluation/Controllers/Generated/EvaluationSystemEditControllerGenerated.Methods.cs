namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Referenced namespaces.

    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.ViewElements;
    using Fenlalio.CommonLibrary.ViewElements.Elements;
    using Fenlalio.CommonLibrary.ViewModels;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Characteristics;
    using Fenlalio.CommonLibrary.LocalizationResources;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.TreeModel;
    using Fenlalio.CommonLibrary.Decorators;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.ReferenceData.Contracts;
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using AlneDex.EvaluationManagement.Mvc.Evaluation;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts;
    using TenderingSupport = AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Mvc.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    #endregion
    
    /// <summary>
    /// Generated abstract base class for defining view controller actions and operations.
    /// </summary>
    /// <remarks>
    /// Changes to this class may cause incorrect behavior and will be lost if the code is regenerated.
    /// </remarks>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Nested Definitions
        // ephemeral area of code which generator should *not* override on the next generation,
        // but should keep them as is (group: Nested Definitions)
        #endregion // Nested Definitions
        #region Construction
        // ephemeral area of code which generator should *not* override on the next generation,
        // but should keep them as is (group: Construction)
        #endregion // Construction
        #region Methods
        /// <summary>
        /// Initializes the 'Input Type 2' (<see cref="TenderingSupport.ScaleInputTypeDataContract">TenderingSupport.ScaleInputTypeDataContract</see>) element of this view's element group 'Label Column: Prepare 2: General'.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelCol1P2GenInputType2Element( MVCViewElement labelColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid )
        {
            // note: this is an initialization method from an element group; this is a simplification of the normal procedure
            // meant to allow external usage without the need for available variables from the main entry point:
            // call new InitializeElement(issueRef, ...required mandatory arguments) instead of InitializeModel on partial view entry points
            // do not use initializeChildren (second) parameter in these situations!
            // in general, don't rely on generating these methods, they are optimized for viewmodels which are not contained inside collections (list/grid elements)
            IncludedScreenCodes.AddIfNew( "Marketplace.TenderingSupport.ScaleInputType" );

            // The screen code is the enum value appended to the input-type prefix; like the Text
            // assignment below, a row without a value or an input type appends nothing.
            MVCViewSpan element = new MVCViewSpan( "Marketplace.TenderingSupport.ScaleInputType." + ( item.HasValue && item.Value.InputType.HasValue ? item.Value.InputType.Value.ToString() : string.Empty ) ) {
                Controller = this,
                Id = "tdLabelCol1P2Gen_spnInputType2_" + rowIdxScalesGrid.ToString(),
                ValueNode = () => item.Value.InputType,
                ParentElement = labelColColumn,
            };
            // Text is set only when the row has a value and an input type, otherwise null, so a
            // row without an input type shows an empty span rather than failing on the missing
            // value.
            element.Text = item.HasValue && item.Value.InputType.HasValue ? item.Value.InputType : null;
            // A sentence-format text carries its own placeholder values; they are serialized into
            // an HTML attribute so the client can fill the sentence. A plain string or a null text
            // skips this block.
            if ( element.Text is StringFormatValueWrapper )
            {
                var valueList = new List<object>();
                var sentenceObj = element.Text as StringFormatValueWrapper;
                foreach ( IValueWrapper<string> o in sentenceObj.Values )
                {
                    // Each placeholder becomes an object with an empty reference and its value; a
                    // placeholder without a value is written as an empty string, never as null, so
                    // the attribute always holds one entry per placeholder.
                    valueList.Add( new { reference = string.Empty, value = o.HasValue ? o.Value : string.Empty } );
                }
                element.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( valueList );
            }
            // The node id is attached only to an enabled input type on a row with a value, so
            // disabled or empty input types keep whatever node id they already had.
            if ( item.HasValue && !object.ReferenceEquals( item.Value.InputType, null ) && item.Value.InputType.IsEnabled )
            {
                MVCViewElementNodeIdentifier tmpId = new MVCViewElementNodeIdentifier( item.Value.InputType );
                // The node name must equal the span Id built above, including the row index, so
                // the model node and the rendered element in the same grid row can be matched to
                // each other.
                tmpId.Name = "tdLabelCol1P2Gen_spnInputType2_" + rowIdxScalesGrid.ToString();
                item.Value.InputType.NodeId = tmpId;
            }
            return element;
        }
        /// <summary>
        /// Initializes the 'Graph' (<see cref="RelativeEvaluationScaleModelValueNode">RelativeEvaluationScaleModelValueNode</see>) element of this view's element group 'Graph Column: Prepare 2: General'.
        /// </summary>
        public virtual MVCViewContentZone InitializeGraphColP2GenGraphElement( MVCViewElement graphColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid )
        {
            // note: this is an initialization method from an element group; this is a simplification of the normal procedure
            // meant to allow external usage without the need for available variables from the main entry point:
            // call new InitializeElement(issueRef, ...required mandatory arguments) instead of InitializeModel on partial view entry points
            // do not use initializeChildren (second) parameter in these situations!
            // in general, don't rely on generating these methods, they are optimized for viewmodels which are not contained inside collections (list/grid elements)
            MVCViewContentZone element = new MVCViewContentZone( null ) {
                Controller = this,
                Id = "tdGraphColP2Gen_ctzGraph_" + rowIdxScalesGrid.ToString(),
                ValueNode = () => item,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => item.Value.DefinitionType.HasValue && ( !object.Equals( item.Value.DefinitionType.Value, TenderingSupport.ScaleDefinitionTypeDataContract.Formula ) || object.Equals( item.Value.DefinitionType.Value, TenderingSupport.ScaleDefinitionTypeDataContract.Formula ) && item.Value.XValues.HasValue ) ),
                ParentElement = graphColColumn,
                Mode = ContentZoneModeEnum.Combined,
            };
            // The concrete controller adds the graph content after the zone's visibility and
            // parent are set, so it can rely on them; the row's node id is only assigned
            // afterwards.
            AddGraphToGrid( element );
            // Unlike the input-type method, this checks the row node for null but not whether it
            // has a value, because the identifier is attached to the row node itself.
            if ( !object.ReferenceEquals( item, null ) && item.IsEnabled )
            {
                MVCViewElementNodeIdentifier tmpId = new MVCViewElementNodeIdentifier( item );
                // Like the span above, the node name repeats the zone Id with the row index so
                // each grid row's graph zone maps to its own row node.
                tmpId.Name = "tdGraphColP2Gen_ctzGraph_" + rowIdxScalesGrid.ToString();
                item.NodeId = tmpId;
            }
            return element;
        }
        /// <summary>
        /// Initializes the 'Formula Info' (<see cref="RelativeEvaluationScaleModelValueNode">RelativeEvaluationScaleModelValueNode</see>) element of this view's element group 'Graph Column: Prepare 2: General'.
        /// </summary>
        public virtual MVCViewDiv InitializeFormulaInfoElement( MVCViewElement graphColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid )
        {
            // note: this is an initialization method from an element group; this is a simplification of the normal procedure
            // meant to allow external usage without the need for available variables from the main entry point:
            // call new InitializeElement(issueRef, ...required mandatory arguments) instead of InitializeModel on partial view entry points
            // do not use initializeChildren (second) parameter in these situations!
            // in general, don't rely on generating these methods, they are optimized for viewmodels which are not contained inside collections (list/grid elements)
            MVCViewDiv element = new MVCViewDiv( null ) {
                Controller = this,
                Id = "divFormulaInfo_" + rowIdxScalesGrid.ToString(),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => item.Value.DefinitionType.HasValue && object.Equals( item.Value.DefinitionType.Value, TenderingSupport.ScaleDefinitionTypeDataContract.Formula ) ),
                ParentElement = graphColColumn,
            };
            // The child collection is created fresh on each call, so calling this again for the
            // same row rebuilds the label pair instead of appending to earlier children.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The formula label is added before the info label; the order of these adds is the
            // order in which the two spans appear inside the div.
            MVCViewElement formulaLabelElement = InitializeFormulaLabelElement( element, item, rowIdxScalesGrid );
            element.ChildElements.Add( formulaLabelElement );
            MVCViewElement formulaInfoLabelElement = InitializeFormulaInfoLabelElement( element, item, rowIdxScalesGrid );
            element.ChildElements.Add( formulaInfoLabelElement );
            return element;
        }
        /// <summary>
        /// Initializes the 'Label' (<see cref="RelativeEvaluationScaleModelValueNode">RelativeEvaluationScaleModelValueNode</see>) element of this view's element group 'Formula Info: Prepare 2: General'.
        /// </summary>
        public virtual MVCViewSpan InitializeFormulaLabelElement( MVCViewElement parent, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid )
        {
            // note: this is an initialization method from an element group; this is a simplification of the normal procedure
            // meant to allow external usage without the need for available variables from the main entry point:
            // call new InitializeElement(issueRef, ...required mandatory arguments) instead of InitializeModel on partial view entry points
            // do not use initializeChildren (second) parameter in these situations!
            // in general, don't rely on generating these methods, they are optimized for viewmodels which are not contained inside collections (list/grid elements)

            StringValueWrapper formulaLabelDescriptor = new StringValueWrapper("Formula Label:&nbsp;");
            // The trailing "@" is part of the screen code exactly as it stands, and the visible
            // text, help text and title all share one wrapper instance.
            MVCViewSpan element = new MVCViewSpan( "EvaluationManagement.Evaluation.EvaluationSystemEdit.spnFormulaLabel@" ) {
                Controller = this,
                Id = "spnFormulaLabel_" + rowIdxScalesGrid.ToString(),
                CssClass = @"Bold",
                Text = formulaLabelDescriptor,
                ParentElement = parent,
                HelpText = formulaLabelDescriptor,
                Title = formulaLabelDescriptor,
            };
            // The text here is a plain string wrapper, so this sentence-value block is skipped
            // unless Text is later replaced with a sentence-format wrapper.
            if ( element.Text is StringFormatValueWrapper )
            {
                var valueList = new List<object>();
                var sentenceObj = element.Text as StringFormatValueWrapper;
                foreach ( IValueWrapper<string> o in sentenceObj.Values )
                {
                    valueList.Add( new { reference = string.Empty, value = o.HasValue ? o.Value : string.Empty } );
                }
                element.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( valueList );
            }
            return element;
        }

        #endregion // Methods
    }
}
