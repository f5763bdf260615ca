/*
 * Defines the object registered as "TeamMemberModel" for the client math engine: a model key plus
 * one boolean property per permission level, each carrying the id of its checkbox. Factory
 * computes every flag with ProcedureTeamHelper.HasPermissionLevel from the member's stored level.
 * It builds each ElementId in the same "{prefix}_{level}" form the row creator uses for checkbox
 * ids.
 */
using System;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsonModels;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses {
    public class TeamMemberJsonModel {

        public string ModelKey { get; set; }

        public ModelProperty<bool> Access { get; private set; }
        public ModelProperty<bool> Read { get; private set; }
        public ModelProperty<bool> Edit { get; private set; }
        public ModelProperty<bool> Create { get; private set; }
        public ModelProperty<bool> Control { get; private set; }

        /// <summary>
        /// The properties must exist before Factory runs, because its nested initializers such as
        /// Access = { ... } assign to the existing instances. Without them those assignments throw
        /// NullReferenceException.
        /// </summary>
        public TeamMemberJsonModel() {
            this.Access = new ModelProperty<bool>();
            this.Read = new ModelProperty<bool>();
            this.Edit = new ModelProperty<bool>();
            this.Create = new ModelProperty<bool>();
            this.Control = new ModelProperty<bool>();
        }

        public static TeamMemberJsonModel Factory(ProcedureTeamMemberModel model, String modelKey, String idPrefix) {

            // Reading memberPermLevel.Value throws InvalidOperationException when the member has
            // no permission level, so a value is required whenever Factory is called.
            Int16? memberPermLevel = model.PermissionLevel.Value;

            // Each flag reports whether the stored level includes that permission, and each
            // ElementId ties the flag to the checkbox the row creator rendered with the same
            // prefix and level.
            return new TeamMemberJsonModel {
                ModelKey = modelKey,
                Access = {
                    Value = ProcedureTeamHelper.HasPermissionLevel(memberPermLevel.Value, PermissionLevelsDataContract.View),
                    ElementId = String.Format("{0}_{1}", idPrefix, PermissionLevelsDataContract.View)
                },
                Read = {
                    Value = ProcedureTeamHelper.HasPermissionLevel(memberPermLevel.Value, PermissionLevelsDataContract.Read),
                    ElementId = String.Format("{0}_{1}", idPrefix, PermissionLevelsDataContract.Read)
                },
                Edit = {
                    Value = ProcedureTeamHelper.HasPermissionLevel(memberPermLevel.Value, PermissionLevelsDataContract.Edit),
                    ElementId = String.Format("{0}_{1}", idPrefix, PermissionLevelsDataContract.Edit)
                },
                Create = {
                    Value = ProcedureTeamHelper.HasPermissionLevel(memberPermLevel.Value, PermissionLevelsDataContract.Create),
                    ElementId = String.Format("{0}_{1}", idPrefix, PermissionLevelsDataContract.Create)
                },
                Control = {
                    Value = ProcedureTeamHelper.HasPermissionLevel(memberPermLevel.Value, PermissionLevelsDataContract.Control),
                    ElementId = String.Format("{0}_{1}", idPrefix, PermissionLevelsDataContract.Control)
                }
            };
        }
    }
}
