/*
 * Defines thin subclasses over generated bases for a skin search result set: the model itself, a
 * value node that wraps one model, a collection, a collection value node and a validator. Every
 * class is marked [Serializable] and adds no members of its own, so all behaviour comes from the
 * generated base classes. Only the value node declares constructors, and both pass straight
 * through to its base.
 */
using System;

using Drawing = System.Drawing;

using Fenlalio.CommonLibrary.MvcLib.License;
using Fenlalio.CommonLibrary.MvcLib.Skins;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Theme;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Constants.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.GenericModels;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericModels;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ModelFrontEnd;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
    /// Generic model 'SkinSearchQueryResultSetModel'.
    /// </summary>
    [Serializable]
    public class SkinSearchQueryResultSetModel : SkinSearchQueryResultSetModelGenerated
    {
	}

	/// <summary>
	/// Generic model value node 'SkinSearchQueryResultSetModelValueNode'.
	/// </summary>
	[Serializable]
    public class SkinSearchQueryResultSetModelValueNode : SkinSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Because the class also declares a constructor with a parameter, C# provides no implicit
        /// parameterless one, so this explicit empty constructor is what keeps "new
        /// SkinSearchQueryResultSetModelValueNode()" available to callers.
        /// </summary>
        public SkinSearchQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing model and hands it to the generated base unchanged; no copy or check
        /// is made here.
        /// </summary>
        public SkinSearchQueryResultSetModelValueNode(SkinSearchQueryResultSetModel value) : base(value)
        {
        }
	}

	/// <summary>
	/// Generic collection 'SkinSearchQueryResultSetModelCollection'
	/// </summary>
	[Serializable]
    public class SkinSearchQueryResultSetModelCollection : SkinSearchQueryResultSetModelCollectionGenerated
    {
	}

	/// <summary>
	/// Generic collection value node 'SkinSearchQueryResultSetModelValueNodeCollectionValueNode'
	/// </summary>
	[Serializable]
    public class SkinSearchQueryResultSetModelValueNodeCollectionValueNode : SkinSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
	}
    
    /// <summary>
    /// Class for SkinSearchQueryResultSetModelValidator
    /// </summary>
    [Serializable]
    public class SkinSearchQueryResultSetModelValidator : SkinSearchQueryResultSetModelValidatorGenerated
    {
    }
}
