/*
 * Generated base of the edit model, built like the display model except that a null init action
 * defaults to Create. The constructor builds the dossier template and current dossier template
 * value nodes, registers them as children and attaches a concrete validator.
 * GetLocationRefDataList wraps the country list from the location reference-data cache in a new
 * collection value node. FillRequiredModelAttributes marks the current template's code, name,
 * description and country code as required, but only when that node holds a value.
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
public abstract class AdministrativeDossierTemplateEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
{
    /// <summary>
    /// Null means no perspective has been chosen. The CurrentPerspective getter maps null to
    /// Default without storing it, so the field stays null until something assigns a value.
    /// </summary>
    AdministrativeDossierTemplateEditPerspectiveEnum? _enumCurrentPerspective = null;
    
    private System.Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditInitActionEnum> _initAction;
    
    public AdministrativeDossierTemplateEditInitActionEnum InitAction
            {
                get
                {
                    if (!_initAction.HasValue)
                    {
                        // A null action is replaced by Create and written back to the field. For
                        // example, if the model was constructed with initAction null, the first
                        // read stores and returns Create, and later reads find the field already
                        // set.
                        _initAction = AdministrativeDossierTemplateEditInitActionEnum.Create;
                    }
                    return _initAction.Value;
                }
                set { _initAction = value; }
            }
    
    public AdministrativeDossierTemplateEditPerspectiveEnum CurrentPerspective
            {
                get
                {
                    if (!_enumCurrentPerspective.HasValue)
                    {
                        // Unlike InitAction, this fallback is returned but not stored, so the
                        // field still holds null after the read.
                        return AdministrativeDossierTemplateEditPerspectiveEnum.Default;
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
                     
    public AdministrativeDossierTemplateEditModelGenerated(System.Nullable<AdministrativeDossierTemplateEditInitActionEnum> initAction, System.Nullable<AdministrativeDossierTemplateEditPerspectiveEnum> initPerspective) : base()
    {
        _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
        // Gives this model a node identity with a fixed name and points the identity back to this
        // instance as its owner.
        NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier(){ Name = "AdministrativeDossierTemplateEditModel", Owner = this};
        AdministrativeDossierTemplate = new AdministrativeDossierTemplateModelValueNode();
        AddChildNode(AdministrativeDossierTemplate);
        // The current-template node is the one FillRequiredModelAttributes works on. It is a
        // separate child from AdministrativeDossierTemplate, so the two can hold different values.
        CurrentAdministrativeDossierTemplate = new AdministrativeDossierTemplateModelValueNode();
        AddChildNode(CurrentAdministrativeDossierTemplate);
        
        Validator = new AdministrativeDossierTemplateEditModelValidator();
    }
    /// <summary>
    /// Builds a new collection node on every call and sets its Value to the result of
    /// GetAllCountries on LocationRefDataCache.Instance. Each caller therefore gets its own
    /// wrapper, while the country data itself comes from the cache.
    /// </summary>
    public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList() {

            var originList = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            originList.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries();
            return originList;

            
        }
        
        /// <summary>
        /// Sets the required flag on four fields of the current template. This method only changes
        /// attributes and never reads or changes any field values.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Each assignment is guarded by HasValue because Value is dereferenced on the next
            // line. When the current template node is empty, all four checks fail and the method
            // does nothing.
            if(CurrentAdministrativeDossierTemplate.HasValue)
                CurrentAdministrativeDossierTemplate.Value.Code.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    // The wrapper holds a lambda that returns true, so the field counts as
                    // required whenever its required attribute is evaluated, not only when this
                    // method runs.
                    return true;
                });
                    
            // Name gets the same unconditional required attribute as Code, under its own repeated
            // HasValue check.
            if(CurrentAdministrativeDossierTemplate.HasValue)
                CurrentAdministrativeDossierTemplate.Value.Name.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
                    
            // Description is marked required in the same way, again guarded by its own check.
            if(CurrentAdministrativeDossierTemplate.HasValue)
                CurrentAdministrativeDossierTemplate.Value.Description.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
                    
            // CountryCode is the last of the four fields. Every check tests the same HasValue, so
            // in practice all four attributes are set or none are.
            if(CurrentAdministrativeDossierTemplate.HasValue)
                CurrentAdministrativeDossierTemplate.Value.CountryCode.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return true;
                });
                    }
    }
}
