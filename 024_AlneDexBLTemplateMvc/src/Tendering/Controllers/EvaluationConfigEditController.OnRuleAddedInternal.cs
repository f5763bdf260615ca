/*
 * Adds and removes tie-breaking rules on the current evaluation item by calling the tendering
 * service, then merges the service's reply into the in-memory rule tree held in the model. Both
 * the add and remove paths edit the same TieBreakingRules collection of Model.CurrentEvalItem, so
 * the grid is drawn from whatever that collection holds afterwards. Adding always ends by
 * redrawing the rules grid row. Removing redraws it only when rules were selected and the service
 * reports success.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class EvaluationConfigEditController :
        EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult OnRuleAddedInternal( )
        {

            // Creates an empty rules collection when none exists yet, so the later lookup and
            // AddChildNode have a node to work on.
            if ( !Model.CurrentEvalItem.Value.TieBreakingRules.HasValue )
            {
                Model.CurrentEvalItem.Value.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>( );
            }

            AddRuleToEvaluationConfigResponseMessage resp = null;
            using ( var client = new TenderingServiceClient() )
            {
                // The rule being edited is converted into a service contract. The amendment id is
                // null when there is no current amendment or it has no id.
                var msg = new AddRuleToEvaluationConfigRequestMessage( CurrentUserContext )
                          {
                              TieBreakingRule = Model.TieBreakingRuleInEdition.Value.Transform( ),
                              RequestAmendmentId = Model.CurrentAmendment.Value?.Id?.Value
                          };

                resp = client.AddRuleToEvaluationConfig( msg );
            }

            // A null or failed response leaves the local list unchanged, but the grid is still
            // redrawn below.
            if ( resp != null && resp.Success )
            {
                var datasource = this.Model.CurrentEvalItem.Value.TieBreakingRules.Value;
                // A rule with the returned id already in the list gets its value replaced;
                // otherwise a new node is appended. SingleOrDefault throws if two local rules
                // share that id.
                var rule = datasource.SingleOrDefault( obj => obj.Value.Id.Value == resp.TieBreakingRule.Id );
                if ( rule != null )
                {
                    rule.Value = TenderingSupportModelsAdapter.Transform( ( TieBreakingRuleModel )null, resp.TieBreakingRule );
                }
                else
                {
                    Model.CurrentEvalItem.Value.TieBreakingRules.Value.AddChildNode( new TieBreakingRuleModelValueNode( TenderingSupportModelsAdapter.Transform( ( TieBreakingRuleModel )null, resp.TieBreakingRule ) ) );
                }
            }

            return RefreshRulesRulesGridInternal( );
        }

        protected override ActionResult RemoveSelectedRulesInternal( )
        {
            // Ids are copied from the selected-rules nodes into a service list contract, because
            // the request takes ids rather than tree nodes.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> IdsToRemove = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>( );
            // With no selection, no service call is made and an empty result is returned without
            // redrawing.
            if ( this.Model.SelectedRules.HasValue && this.Model.SelectedRules.Value.ChildNodesCount > 0 )
            {
                foreach ( var intValueNodes in Model.SelectedRules.Value )
                {
                    IdsToRemove.Add( intValueNodes.Value.Value );
                }

                RemoveRuleFromEvaluationConfigItemResponseMessage resp = null;
                NodeBase<TieBreakingRuleModelValueNode> removedRuleValueNodes = null;
                using (var client = new TenderingServiceClient())
                {
                    var msg = new RemoveRuleFromEvaluationConfigItemRequestMessage( CurrentUserContext )
                              {
                                  EvalConfigItemId = Model.CurrentEvalItem.Value.Id.Value.Value,
                                  RuleIdsToRemove = IdsToRemove,
                                  RequestAmendmentId = this.Model.CurrentAmendment.Value?.Id?.Value
                              };

                    resp = client.RemoveRuleFromEvaluationConfigItem( msg );
                    // Converts the service's changed rules into value nodes here, so they can be
                    // merged once success is confirmed.
                    removedRuleValueNodes = TenderingSupportModelsAdapter.Transform( ( NodeBase<TieBreakingRuleModelValueNode> )null, resp.ChangedRules );
                }

                if ( resp.Success )
                {
                    // First drops every selected rule from the local list. Selected ids that are
                    // not found locally are skipped.
                    foreach ( var longNode in Model.SelectedRules.Value )
                    {
                        var rule =  Model.CurrentEvalItem.Value.TieBreakingRules.Value.SingleOrDefault( 
                                                                                                            obj => obj.Value.Id.Value == longNode.Value.Value 
                                                                                                            );
                        if ( rule!= null )
                        {
                            Model.CurrentEvalItem.Value.TieBreakingRules.Value.RemoveChildNode( rule );
                        }
                    }

                    // Then, for each rule the service reports as changed, copies the new value
                    // onto the matching local rule. Changed rules with no local match are ignored
                    // rather than added.
                    if ( removedRuleValueNodes != null && removedRuleValueNodes.Count( ) > 0 )
                    {
                        foreach ( var model in removedRuleValueNodes )
                        {
                            var rule = Model.CurrentEvalItem.Value.TieBreakingRules.Value.SingleOrDefault(
                                 obj => obj.Value.Id.Value == model.Value.Id.Value
                                 );
                            if ( rule != null )
                            {
                                rule.Value = model.Value;
                            }
                        }
                    }

                    return RefreshRulesRulesGridInternal( );
                }                 
            }

            // Also reached when the service reports failure, so the grid is left as it was.
            return new EmptyResult( );
        }

        protected override ActionResult RefreshRulesRulesGridInternal( )
        {
            // Rebuilds the grid row element from the current model before writing it. The markup
            // goes out through the HTML writer, which is why an empty action result is returned.
            InitializeRowRowTieBreakingRulesGridElement();
            using ( var writer = base.CreateHtmlTextWriter() )
            {
                base.WriteRow( writer , _trRowRowTieBreakingRulesGrid);
            }

            return new EmptyResult( );
        }
    }
}
