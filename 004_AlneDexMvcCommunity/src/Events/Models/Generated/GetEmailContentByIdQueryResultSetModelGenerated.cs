/*
 * Declares the generated half of an email content result row with six value nodes: an Int64 Id,
 * string nodes for body HTML, title HTML, subject and default language, and an Int64 Template. It
 * also declares the row's validator, a single-value wrapper and two collection bases. The
 * constructor creates and attaches the nodes in declaration order and then assigns the concrete
 * validator from the companion file. IsDirty ORs the base flag with all six node flags. Every
 * class here is abstract; the instantiable subclasses in Events.Models add nothing beyond
 * constructors.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Cultures;
using Fenlalio.CommonLibrary.MvcLib.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SortOptions;
using Fenlalio.CommonLibrary.MvcLib.StateResources.HandlerResources;
using Fenlalio.CommonLibrary.MvcLib.StateResources.ModelResources;
using Fenlalio.CommonLibrary.MvcLib.Tags.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    #region GetEmailContentByIdQueryResultSetModel

    /// <summary>
    /// This class is abstract, so instances come only from GetEmailContentByIdQueryResultSetModel.
    /// [Serializable] requires all six node fields to be serializable for runtime serialization of
    /// the row to succeed.
    /// </summary>
    [Serializable]
    public abstract class GetEmailContentByIdQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// This and the five fields after it are set only by the constructor through the property
        /// setters. IsDirty dereferences every one of them, so none may be left null.
        /// </summary>
        private Int64ValueNode _id ;
        
        
        
        private StringValueNode _bodyHTMLCode ;
        
        
        
        private StringValueNode _titleHTMLCode ;
        
        
        
        private StringValueNode _subject ;
        
        
        
        private StringValueNode _defaultLanguage ;
        
        
        
        private Int64ValueNode _template ;
        
        

        public virtual Int64ValueNode Id
        {
            get
            {
                
                return _id;
            }
            protected set
            {
                
                _id = value;
            }
        }

        /// <summary>
        /// The body HTML is held as a plain StringValueNode. Nothing in this class parses or
        /// encodes it, so the stored string is exactly what the node holds.
        /// </summary>
        public virtual StringValueNode BodyHTMLCode
        {
            get
            {
                
                return _bodyHTMLCode;
            }
            protected set
            {
                
                _bodyHTMLCode = value;
            }
        }

        /// <summary>
        /// The title HTML is held as its own string node, separate from the body, so each has its
        /// own dirty flag.
        /// </summary>
        public virtual StringValueNode TitleHTMLCode
        {
            get
            {
                
                return _titleHTMLCode;
            }
            protected set
            {
                
                _titleHTMLCode = value;
            }
        }

        public virtual StringValueNode Subject
        {
            get
            {
                
                return _subject;
            }
            protected set
            {
                
                _subject = value;
            }
        }

        /// <summary>
        /// The default language is a plain string node. No format is checked here, since OnValidate
        /// makes no checks.
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                
                return _defaultLanguage;
            }
            protected set
            {
                
                _defaultLanguage = value;
            }
        }

        /// <summary>
        /// Template is an Int64 node, the same node type as Id. Like every property here, only a
        /// derived class can replace the node itself.
        /// </summary>
        public virtual Int64ValueNode Template
        {
            get
            {
                
                return _template;
            }
            protected set
            {
                
                _template = value;
            }
        }

        /// <summary>
        /// The flags are checked in declaration order, and checking stops at the first true. For
        /// example, if only Subject changed, Id, BodyHTMLCode and TitleHTMLCode are read and found
        /// false, Subject returns true, and DefaultLanguage and Template are never read. If nothing
        /// changed, all six nodes and the base are checked and the result is false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                            || _id.IsDirty
            	
            	            || _bodyHTMLCode.IsDirty
            	
            	            || _titleHTMLCode.IsDirty
            	
            	            || _subject.IsDirty
            	
            	            || _defaultLanguage.IsDirty
            	
            	            || _template.IsDirty
            	;
            }
        }

        public GetEmailContentByIdQueryResultSetModelGenerated()
            : base()
        {
            
            // Each node is attached right after it is created, so the children are added in the
            // order Id, BodyHTMLCode, TitleHTMLCode, Subject, DefaultLanguage, Template. The
            // virtual setters let a derived override run before the derived constructor body.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);	
            BodyHTMLCode = new StringValueNode();
            this.AddChildNode(BodyHTMLCode);	
            TitleHTMLCode = new StringValueNode();
            this.AddChildNode(TitleHTMLCode);	
            Subject = new StringValueNode();
            this.AddChildNode(Subject);	
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);	
            Template = new Int64ValueNode();
            this.AddChildNode(Template);	

            // The validator is assigned once all six children exist. It is the concrete subclass,
            // so content rules for the row belong there.
            this.Validator = new GetEmailContentByIdQueryResultSetModelValidator();
        }

    }
    
     [Serializable]
     public abstract class GetEmailContentByIdQueryResultSetModelValidatorGenerated : NodeValidator<GetEmailContentByIdQueryResultSetModel>
     {
        /// <summary>
        /// The node argument is never read, so this override returns true for every input, null
        /// included, whatever the six nodes hold.
        /// </summary>
        protected override bool OnValidate(GetEmailContentByIdQueryResultSetModel node)
        {
            bool isValid = true;        

            return isValid;
        }
    }
    
    
    /// <summary>
    /// A class for a data model of a simple value type (GetEmailContentByIdQueryResultSetModel)
    /// </summary>
    [Serializable]
    public abstract class GetEmailContentByIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetEmailContentByIdQueryResultSetModel>
    {
        /// <summary>
        /// The body is empty, so this constructor only runs the parameterless MVCModelValueNodeBase
        /// constructor.
        /// </summary>
        public GetEmailContentByIdQueryResultSetModelValueNodeGenerated()
            : base()
        {
            
        }

        /// <summary>
        /// The row is forwarded to MVCModelValueNodeBase unchanged, with no null check here.
        /// </summary>
        public GetEmailContentByIdQueryResultSetModelValueNodeGenerated(GetEmailContentByIdQueryResultSetModel value)
            : base(value)
        {
        }
    }

	/// <summary>
    /// A class for a collection model of GetEmailContentByIdQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract class GetEmailContentByIdQueryResultSetModelCollectionGenerated : NodeBase<GetEmailContentByIdQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// A class for a data model of a collection of GetEmailContentByIdQueryResultSetModelValueNode simple value nodes
    /// </summary>
	[Serializable]
    public abstract class GetEmailContentByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEmailContentByIdQueryResultSetModelValueNode, GetEmailContentByIdQueryResultSetModel>
    {
    }

    #endregion
}
