using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated class. Implementing partial methods and properties in other partial class files 
	/// so that this file will not be overridden. This class should always be generated again when regenerated.
	/// </summary>
	[Serializable]
	public abstract class SkinMenuModelGenerated : MVCEntityModelBase
	{		
		private Int64ValueNode _tempId;
			/// <summary>
			/// Value node for TempId
			/// </summary>
		public virtual Int64ValueNode TempId
		{
		    get { return _tempId; }
		    protected set 
		    {
		        this._tempId = value;
				
		    }
		}
		
		private Int32ValueNode _position;
			/// <summary>
			/// Value node for Position
			/// </summary>
		public virtual Int32ValueNode Position
		{
		    get { return _position; }
		    protected set 
		    {
		        this._position = value;
				
		    }
		}
		
		private MultiLanguageStringValueNode _name;
			/// <summary>
			/// Value node for Name
			/// </summary>
		public virtual MultiLanguageStringValueNode Name
		{
		    get { return _name; }
		    protected set 
		    {
		        this._name = value;
				
		    }
		}
		
		private MultiLanguageStringValueNode _uRL;
			/// <summary>
			/// Value node for URL
			/// </summary>
		public virtual MultiLanguageStringValueNode URL
		{
		    get { return _uRL; }
		    protected set 
		    {
		        this._uRL = value;
				
		    }
		}
		
		private StringValueNode _standardOptionScreenCode;
			/// <summary>
			/// Value node for StandardOptionScreenCode
			/// </summary>
		public virtual StringValueNode StandardOptionScreenCode
		{
		    get { return _standardOptionScreenCode; }
		    protected set 
		    {
		        this._standardOptionScreenCode = value;
				
		    }
		}
		
		private Int64ValueNode _skinId;
			/// <summary>
			/// Value node for SkinId
			/// </summary>
		public virtual Int64ValueNode SkinId
		{
		    get { return _skinId; }
		    protected set 
		    {
		        this._skinId = value;
				
		    }
		}
		
		private BaseStateValueNode _activationState;
			/// <summary>
			/// Value node for ActivationState
			/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
		    get { return _activationState; }
		    protected set 
		    {
		        this._activationState = value;
				
		    }
		}
		
		private StringValueNode _defaultLanguage;
			/// <summary>
			/// Value node for DefaultLanguage. Use NowUIStringMultiLanguageXsdType for rendering.
			/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
		    get { return _defaultLanguage; }
		    protected set 
		    {
		        this._defaultLanguage = value;
				
		    }
		}
		
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty||
						_tempId.IsDirty||
						_position.IsDirty||
						_name.IsDirty||
						_uRL.IsDirty||
						_standardOptionScreenCode.IsDirty||
						_skinId.IsDirty||
						_activationState.IsDirty||
						_defaultLanguage.IsDirty
				;
			}
		}

		public SkinMenuModelGenerated() : base()
		{
			TempId = new Int64ValueNode();
			this.AddChildNode(TempId);
				
			Position = new Int32ValueNode();
			this.AddChildNode(Position);
				
			Name = new MultiLanguageStringValueNode();
			this.AddChildNode(Name);
				
			URL = new MultiLanguageStringValueNode();
			this.AddChildNode(URL);
				
			StandardOptionScreenCode = new StringValueNode();
			this.AddChildNode(StandardOptionScreenCode);
				
			SkinId = new Int64ValueNode();
			this.AddChildNode(SkinId);
				
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
				
			DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);
				
			Validator = new SkinMenuModelValidator();

		}
		
		#region Copy Properties Region
		public override object Clone()  
		{
			return this.Clone(false);
		}
		
		public virtual SkinMenuModel Clone(bool markAsNew)
		{
			SkinMenuModel newSkinMenu= new SkinMenuModel();
			newSkinMenu.TempId.Value = TempId.Value;
			newSkinMenu.Position.Value = Position.Value;
			newSkinMenu.Name.Value = Name.Value;
			newSkinMenu.URL.Value = URL.Value;
			newSkinMenu.StandardOptionScreenCode.Value = StandardOptionScreenCode.Value;
			newSkinMenu.SkinId.Value = SkinId.Value;
			newSkinMenu.Id.Value = Id.Value;
			newSkinMenu.ActivationState.Value = ActivationState.Value;
			newSkinMenu.DefaultLanguage.Value = DefaultLanguage.Value;
			if (markAsNew)
			{
				newSkinMenu.MarkNew();
				newSkinMenu.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return newSkinMenu;
		}
		#endregion
		
	}
}
