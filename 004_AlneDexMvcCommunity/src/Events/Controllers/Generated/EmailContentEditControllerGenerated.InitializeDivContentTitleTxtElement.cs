/*
 * Builds the title and body editing rows of the email content edit view, and the bottom toolbar
 * container, as a tree of view elements held in controller fields. Each Initialize method creates
 * its element only while its field is null. It then sets the controller, id, CSS class and parent,
 * and for containers it calls each child's initializer before adding that child. Calling a
 * container's initializer therefore builds its whole subtree once, and later calls reuse the same
 * instances. The rich text editors take their starting text from the model's current email content
 * and bind back to it through a value node expression. When that content is present and enabled,
 * they also give it a node identifier that names the editor, its label and its sentence code.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.Caching;

using AlneDex.Services.Community;
using AlneDex.CommonBusiness.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Stories;
using AlneDex.CommonBusiness.Mvc.Events.Operations;

using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Security.Principal;
using System.IO.Compression;
using Fenlalio.CommonLibrary.DocumentsManager.WordTemplate;
using System.Drawing.Imaging;
using StarterSTSLib;
using StarterSTSLib.Serialization;
using StarterSTSLib.PropertyBag;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Guids;
using AlneDex.CertificateValidator.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.PreInit;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System.Web.UI;
using Fenlalio.Receiver.Services.Contracts.Models;
using StarterSTSLib.Helpers.Security;
using Fenlalio.ReferenceData.Services.Contracts;
using ExpressionFactory = Fenlalio.CommonLibrary.MvcLib.Expressions.ExpressionFactory;
using AlneDex.Archive.Client.Helpers;
using System.Net.Mail;
using System.IO.Ports;
using AlneDex.CommonBusiness.Mvc.CMS.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Generated;
using AlneDex.Mvc.Community.Edition.Factory;
using AlneDex.Mvc.Community.Events;
using AlneDex.Mvc.Community.Fundraising.Factory;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<EmailContentEditModel>
	{

		/// <summary>
		/// Builds the right-hand, 80% wide column of the title row that holds the title rich text
		/// editor.
		/// </summary>
		public virtual void InitializeDivContentTitleTxtElement()
		{
			if(_divDivContentTitleTxt == null)
			{
				_divDivContentTitleTxt = new MVCViewDiv(null);
				_divDivContentTitleTxt.Controller = this;
				_divDivContentTitleTxt.Id  = "divDivContentTitleTxt";
				
				 _divDivContentTitleTxt.CssClass = "Width80 pull-right";
  
				// Only the back-reference to the title row is set here; the body row below shows
				// the pattern where a parent adds its children to its own collection.
				_divDivContentTitleTxt.ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentTitle;
				
				
				_divDivContentTitleTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The child is built through its own initializer, so an editor that already exists
				// is reused and not replaced.
				InitializeTitleCodeGenElement();
				_divDivContentTitleTxt.ChildElements.Add(_rtxaTitleCodeGen);
			}
		}
		
		/// <summary>
		/// Builds the 200px rich text editor for the email title, bound to TitleHTMLCode of the
		/// current email content.
		/// </summary>
		public virtual void InitializeTitleCodeGenElement()
		{
			if(_rtxaTitleCodeGen == null)
			{
				var emptyLabelWrapper = new StringValueWrapper("");
				var instance = this;
				// ValueNode is a deferred expression that reads the model again each time it is
				// evaluated, while Value holds the culture-specific text taken once, at
				// construction. The initializer reads CurrentEmailContent.Value directly, so the
				// model must hold current content before this runs.
				_rtxaTitleCodeGen = new MVCViewRichTextArea("Community.Events.EmailContentEdit.rtxaTitleCodeGen")
				{
					Controller = this,
					Id = "rtxaTitleCodeGen",
					Name = "rtxaTitleCodeGen",
					ValueNode = () => Model.CurrentEmailContent.Value.TitleHTMLCode, 
					CssClass = "TinyMCEFenlalioTextArea", 
					Height = new Unit("200px"), 
					ParentElement = _divDivContentTitleTxt, 
					HelpText = emptyLabelWrapper, 
					Title = emptyLabelWrapper, 
					Value = new StringValueWrapper(Model.CurrentEmailContent.Value.TitleHTMLCode.GetValueFromCulture(true)), 
					Mode = MVCViewRichTextAreaModeEnum.Rich, 
					VarListName = Model.ListVarNames 
				};
				instance._rtxaTitleCodeGen = _rtxaTitleCodeGen;
				// This stores whatever _lblContentTitle holds at this moment, so the title label
				// must already be initialized for the link to be set.
				_rtxaTitleCodeGen.AssociatedLabel = _lblContentTitle;
				// The node identifier is attached only when current content exists, its title node
				// is not null and that node is enabled; otherwise NodeId is left untouched.
				if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.TitleHTMLCode != null && this.Model.CurrentEmailContent.Value.TitleHTMLCode.IsEnabled)
				{
					// The identifier ties the model node to the editor name, to the fallback label
					// "Title" and to the title label's sentence code, so the node can be traced
					// back to this editor and its caption.
					MVCViewElementNodeIdentifier idtifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.TitleHTMLCode);
					idtifier.Name = "rtxaTitleCodeGen";
					idtifier.Label = new StringValueWrapper("Title");
					idtifier.SentenceCode = new StringValueWrapper("Community.Events.EmailContentEdit.lblContentTitle");
					this.Model.CurrentEmailContent.Value.TitleHTMLCode.NodeId = idtifier;
				}
			}
		}
		
		/// <summary>
		/// Builds the empty "Validation" cell of the title row; it gets no child collection, unlike
		/// the other containers here.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentTitleCell3Element()
		{
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3 == null)
			{
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3 = new MVCViewDiv(null);
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3.Controller = this;
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3.Id  = "fdsHeaderP2Gen_divHeaderTable_divDivContentTitle_divCell3";
				
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3.CssClass = "Validation";
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentTitleDivCell3.ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentTitle;
				
				
			}
		}
		
		/// <summary>
		/// Builds the full-width body row, with three children: label column, editor column and
		/// validation cell.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentBodyElement()
		{
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentBody == null)
			{
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody = new MVCViewDiv(null);
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.Controller = this;
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.Id  = "fdsHeaderP2Gen_divHeaderTable_divDivContentBody";
				
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100";
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.ParentElement = _fdsHeaderP2GenDivHeaderTable;
				
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				// The label column is built first so that _lblContentBody exists when the body
				// editor below links itself to it.
				InitializeDivLabelBodyElement();
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.ChildElements.Add(_divDivLabelBody);
				
				
				InitializeDivContentBodyTxtElement();
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.ChildElements.Add(_divDivContentBodyTxt);
				
				
				InitializeHeaderP2GenHeaderTableDivContentBodyCell3Element();
				_fdsHeaderP2GenDivHeaderTableDivDivContentBody.ChildElements.Add(_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3);
			}
		}
		
		/// <summary>
		/// Builds the left-hand, 20% wide column of the body row that holds the "Body" label.
		/// </summary>
		public virtual void InitializeDivLabelBodyElement()
		{
			if(_divDivLabelBody == null)
			{
				_divDivLabelBody = new MVCViewDiv(null);
				_divDivLabelBody.Controller = this;
				_divDivLabelBody.Id  = "divDivLabelBody";
				
				 _divDivLabelBody.CssClass = "Width20 pull-left";
  
				_divDivLabelBody.ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentBody;
				
				
				_divDivLabelBody.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeContentBodyElement();
				_divDivLabelBody.ChildElements.Add(_lblContentBody);
			}
		}
		
		/// <summary>
		/// Builds the bold "Body" label. The same wrapper serves as text, title and help text, and
		/// AssociatedElementId points at the body editor's id.
		/// </summary>
		public virtual void InitializeContentBodyElement()
		{
			if(_lblContentBody == null)
			{
				var labelWrapper = new StringValueWrapper("Body");
				_lblContentBody = new MVCViewLabel("Community.Events.EmailContentEdit.lblContentBody")
				{
					Controller = this,
					Id = "lblContentBody",
					CssClass = "FontBold pull-right MarginRight10",
					ParentElement = _divDivLabelBody,
					HelpText = labelWrapper,
					Title = labelWrapper,
					Text = labelWrapper,
					AssociatedElementId = "rtxaBodyCodeGen"
				};
				// This applies only when the label text is a format wrapper with placeholder
				// values; a plain string wrapper adds no attribute.
				if (_lblContentBody.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblContentBody.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
					{
						// Each value becomes an entry with an empty key. For example, if two
						// values exist and only the first holds "Gala", the list is ("", "Gala")
						// then ("", "").
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty });
					}
					// The list goes into a data attribute in a form safe for HTML, so the values
					// travel with the rendered label.
					_lblContentBody.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// Builds the right-hand, 80% wide column of the body row that holds the body rich text
		/// editor.
		/// </summary>
		public virtual void InitializeDivContentBodyTxtElement()
		{
			if(_divDivContentBodyTxt == null)
			{
				_divDivContentBodyTxt = new MVCViewDiv(null);
				_divDivContentBodyTxt.Controller = this;
				_divDivContentBodyTxt.Id  = "divDivContentBodyTxt";
				
				 _divDivContentBodyTxt.CssClass = "Width80 pull-right";
  
				_divDivContentBodyTxt.ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentBody;
				
				
				_divDivContentBodyTxt.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeBodyCodeGenElement();
				_divDivContentBodyTxt.ChildElements.Add(_rtxaBodyCodeGen);
			}
		}
		
		/// <summary>
		/// Builds the body editor the same way as the title editor, but 300px tall and bound to
		/// BodyHTMLCode.
		/// </summary>
		public virtual void InitializeBodyCodeGenElement()
		{
			if(_rtxaBodyCodeGen == null)
			{
				var emptyLabelWrapper = new StringValueWrapper("");
				var instance = this;
				_rtxaBodyCodeGen = new MVCViewRichTextArea("Community.Events.EmailContentEdit.rtxaBodyCodeGen")
				{
					Controller = this,
					Id = "rtxaBodyCodeGen",
					Name = "rtxaBodyCodeGen",
					ValueNode = () => Model.CurrentEmailContent.Value.BodyHTMLCode, 
					CssClass = "TinyMCEFenlalioTextArea", 
					Height = new Unit("300px"), 
					ParentElement = _divDivContentBodyTxt, 
					HelpText = emptyLabelWrapper, 
					Title = emptyLabelWrapper, 
					Value = new StringValueWrapper(Model.CurrentEmailContent.Value.BodyHTMLCode.GetValueFromCulture(true)), 
					Mode = MVCViewRichTextAreaModeEnum.Rich, 
					VarListName = Model.ListVarNames 
				};
				instance._rtxaBodyCodeGen = _rtxaBodyCodeGen;
				// _lblContentBody is already set here when this runs through the body row, because
				// that row builds the label column before the editor column.
				_rtxaBodyCodeGen.AssociatedLabel = _lblContentBody;
				// The same guard as for the title applies: current content must exist, and its
				// body node must be present and enabled.
				if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.BodyHTMLCode != null && this.Model.CurrentEmailContent.Value.BodyHTMLCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier idtifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.BodyHTMLCode);
					idtifier.Name = "rtxaBodyCodeGen";
					idtifier.Label = new StringValueWrapper("Body");
					idtifier.SentenceCode = new StringValueWrapper("Community.Events.EmailContentEdit.lblContentBody");
					this.Model.CurrentEmailContent.Value.BodyHTMLCode.NodeId = idtifier;
				}
			}
		}
		
		/// <summary>
		/// Builds the empty "Validation" cell of the body row, with no child collection.
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableDivContentBodyCell3Element()
		{
			if(_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3 == null)
			{
				_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3 = new MVCViewDiv(null);
				_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3.Controller = this;
				_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3.Id  = "fdsHeaderP2Gen_divHeaderTable_divDivContentBody_divCell3";
				
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3.CssClass = "Validation";
				
				_fdsHeaderP2GenDivHeaderTableDivDivContentBodyDivCell3.ParentElement = _fdsHeaderP2GenDivHeaderTableDivDivContentBody;
				
				
			}
		}
		
		/// <summary>
		/// Builds the bottom toolbar container. It has no CSS class, its parent is the top toolbar
		/// div, and its only child is the toolbar placeholder.
		/// </summary>
		public virtual void InitializeBottomToolBarDivElement()
		{
			if(_divBottomToolBarDiv == null)
			{
				_divBottomToolBarDiv = new MVCViewDiv(null);
				_divBottomToolBarDiv.Controller = this;
				_divBottomToolBarDiv.Id  = "divBottomToolBarDiv";
				
				
				
				_divBottomToolBarDiv.ParentElement = _divTopToolBarDiv;
				
				
				_divBottomToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				
				InitializeTableHeaderToolbarPlaceHolderElement();
				_divBottomToolBarDiv.ChildElements.Add(_tbTableHeaderToolbarPlaceHolder);
			}
		}
		

		
	}
}
