/*
 * Concrete, instantiable form of the abstract generated model; constructing it runs the generated
 * constructor, which creates and registers SkinCode and attaches the validator.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetCompanySkinCodeByUserCodeQueryResultSetModel : GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated
    {
        public GetCompanySkinCodeByUserCodeQueryResultSetModel()
            : base() { }
    }
}
