/*
 * Generated base of the display model, an MVCInstanceModelBase that holds two dossier-template
 * value nodes, an init action and a perspective. The constructor stores the nullable action and
 * perspective and names the node. It then creates both template nodes and adds them as children,
 * the main one first, and finally assigns a concrete validator. InitAction and CurrentPerspective
 * turn a stored null into Index and Default when read, and IsDirty folds both child nodes into the
 * base flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
[System.SerializableAttribute]
public abstract class AdministrativeDossierTemplateDisplayModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
{
    /// <summary>
    /// Null means no perspective has been chosen. The CurrentPerspective getter maps null to
    /// Default without storing it, so the field stays null until something assigns a value.
    /// </summary>
    AdministrativeDossierTemplateDisplayPerspectiveEnum? _enumCurrentPerspective = null;
    
    private System.Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateDisplayInitActionEnum> _initAction;
    
    public AdministrativeDossierTemplateDisplayInitActionEnum InitAction
            {
                get
                {
                    // A null action is replaced by Index and written back to the field. For
                    // example, if the model was constructed with initAction null, the first read
                    // stores and returns Index, and later reads find the field already set.
                    if (!_initAction.HasValue)
                    {
                        _initAction = AdministrativeDossierTemplateDisplayInitActionEnum.Index;
                    }
                    return _initAction.Value;
                }
                set { _initAction = value; }
            }
    
    public AdministrativeDossierTemplateDisplayPerspectiveEnum CurrentPerspective
            {
                get
                {
                    // Unlike InitAction, this fallback is returned but not stored, so the field
                    // still holds null after the read.
                    if (!_enumCurrentPerspective.HasValue)
                    {
                        return AdministrativeDossierTemplateDisplayPerspectiveEnum.Default;
                    }
                    return _enumCurrentPerspective.Value;
                }
                set { _enumCurrentPerspective = value; }
            }
    
    private System.Collections.Generic.List<string> availableScreenCodes;
    private AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateModelValueNode _administrativeDossierTemplate;
                                
    
    public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateModelValueNode AdministrativeDossierTemplate { get { return _administrativeDossierTemplate; } 
                                                                          protected set { _administrativeDossierTemplate = value; } }
    private AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateModelValueNode _currentAdministrativeDossierTemplate;
                                
    
    public virtual AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateModelValueNode CurrentAdministrativeDossierTemplate { get { return _currentAdministrativeDossierTemplate; } 
                                                                          protected set { _currentAdministrativeDossierTemplate = value; } }
    /// <summary>
    /// Both template nodes are read without null checks, so this depends on the constructor having
    /// set them. If either node is dirty, the whole model is dirty.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _administrativeDossierTemplate.IsDirty || _currentAdministrativeDossierTemplate.IsDirty; } }
                     
    public AdministrativeDossierTemplateDisplayModelGenerated(System.Nullable<AdministrativeDossierTemplateDisplayInitActionEnum> initAction, System.Nullable<AdministrativeDossierTemplateDisplayPerspectiveEnum> initPerspective) : base()
    {
        _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
        // Gives this model a node identity with a fixed name and points the identity back to this
        // instance as its owner.
        NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier(){ Name = "AdministrativeDossierTemplateDisplayModel", Owner = this};
        AdministrativeDossierTemplate = new AdministrativeDossierTemplateModelValueNode();
        AddChildNode(AdministrativeDossierTemplate);
        // The current-template node is a separate instance from the one above. It is added as a
        // second child, so the two nodes can hold different template values.
        CurrentAdministrativeDossierTemplate = new AdministrativeDossierTemplateModelValueNode();
        AddChildNode(CurrentAdministrativeDossierTemplate);
        
        // Assigned after both children exist, so the validator is attached to a fully built tree.
        Validator = new AdministrativeDossierTemplateDisplayModelValidator();
    }
}
}
