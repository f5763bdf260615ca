/*
 * Abstract base of the team edit model. The constructor stores the nullable init action and
 * perspective, names the node, creates the EvalTeam value node and attaches it as a child, then
 * installs the validator. IsDirty combines the base state with EvalTeam's dirty flag.
 * FillRequiredModelAttributes marks the team name as required whenever a team value is present.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
	[Serializable]
    public abstract class EvaluationTeamEditModelGenerated : MVCInstanceModelBase
    {
        private EvaluationTeamEditInitActionEnum? _initAction;

        public EvaluationTeamEditInitActionEnum InitAction
        {
            get {
                // A missing action is replaced by Create and stored, so later reads return the
                // same value.
                if (!_initAction.HasValue)
                {
                    _initAction = EvaluationTeamEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
   
		
		
		private EvaluationTeamEditPerspectiveEnum? _enumCurrentPerspective = null;
		
		public EvaluationTeamEditPerspectiveEnum CurrentPerspective 
        {
            get
            {
                // A missing perspective returns Default without storing it, so the field stays
                // null until it is assigned.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return EvaluationTeamEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
		
		
		
		private List<string> availableScreenCodes;
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamModelValueNode _evalTeam;
		public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamModelValueNode EvalTeam 
        {
            get
            {
                
				return _evalTeam;
            }
            protected set
            {
                
				_evalTeam = value;
				
            }
        }
        
		
	    public override bool IsDirty 
        {
            get
            {
                // Dereferences _evalTeam without a null check; the constructor always assigns it.
                return base.IsDirty
                

				


                || _evalTeam.IsDirty


;
            }
        }

		
		
		
		
		



		
		
		
		

	#region [ Constructors ]	
	public EvaluationTeamEditModelGenerated(EvaluationTeamEditInitActionEnum? initAction, EvaluationTeamEditPerspectiveEnum? initPerspective)
        {
        
            
				this._initAction = initAction;
			
			
            
            
				this._enumCurrentPerspective = initPerspective;
			
			
			this.NodeId = new NodeIdentifier() { Name = "EvaluationTeamEditModel", Owner = this };
		
		
		
		 
			// The setter is protected, so EvalTeam can only be replaced from this class or its
			// subclasses.
			EvalTeam = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamModelValueNode();
			// Registering EvalTeam as a child places it in this node's tree along with the model.
			this.AddChildNode(EvalTeam);
			
			
			
			Validator = new EvaluationTeamEditModelValidator();

        }

	#endregion [ Constructors ]


		#region [ FillRequiredModelAttributes ] 
		
		public override void FillRequiredModelAttributes()
		{
		
		
		
		
			// Without a team value there is no Name node, so nothing is marked required.
			if (this.EvalTeam.HasValue)
			{
				
				
	


				
				
	

				
				// The delegate always returns true, so the name is required for as long as this
				// wrapper is set.
				this.EvalTeam.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>  { return true; } );
    		
				
			}
		
		
		}
		 #endregion [ FillRequiredModelAttributes ] 
		
    }
}
#pragma warning restore
