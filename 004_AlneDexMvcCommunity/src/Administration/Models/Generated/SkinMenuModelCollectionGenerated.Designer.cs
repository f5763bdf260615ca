using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated class. Implementing partial methods and properties in other partial class files 
	/// so that this file will not be overridden. This class should always be generated again when regenerated.
	/// </summary>
	[Serializable]
	public abstract class SkinMenuModelCollectionGenerated : NodeBase<SkinMenuModel>
	{
		protected SkinMenuModelCollectionGenerated() { }
	}
}
