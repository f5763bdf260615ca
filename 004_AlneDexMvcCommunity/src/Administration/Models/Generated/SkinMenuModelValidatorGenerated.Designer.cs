using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Generated class. Implementing partial methods and properties in other partial class files 
    /// so that this file will not be overridden. This class should always be generated again when regenerated.
    /// </summary>
    [Serializable]
    public abstract class SkinMenuModelValidatorGenerated : NodeValidator<SkinMenuModel>
    {

#region OnValidate
        /// <summary>
        /// Overidden OnValidate method. Implementers should defer validation for members and should not iterate
        /// through the child nodes which is handled with the extended method.    
        /// </summary>
        protected override bool OnValidate(SkinMenuModel node)
        {
            bool isValid = true;          
            return isValid;
        }
#endregion

    }
}
