/*
 * Declares the abstract, serializable base for a collection node whose elements are
 * GetCompanySkinCodeByUserCodeQueryResultSetModel instances, adding nothing beyond what NodeBase
 * supplies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TypeUtility;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.GenericList;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetCompanySkinCodeByUserCodeQueryResultSetModelCollectionGenerated : NodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModel>
    {
        /// <summary>
        /// Empty and protected, so it only chains to the NodeBase constructor and is reached
        /// through a derived collection class's constructor.
        /// </summary>
        protected GetCompanySkinCodeByUserCodeQueryResultSetModelCollectionGenerated()
            : base() { }
    }
}
