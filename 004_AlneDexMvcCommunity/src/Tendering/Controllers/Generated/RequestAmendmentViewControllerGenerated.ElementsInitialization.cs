/*
 * Builds view elements for one entry of a repeater that lists amendment changes: each row builder
 * creates a table row, adds an icon cell and a text cell, and each cell builder adds a pencil
 * image or a sentence span as its child. All builders take the same parent, change item and
 * repeater row index and pass them down, setting each child's ParentElement to the element that
 * called it. The row index goes into every element Id, so each repeated row gets distinct ids. The
 * span builders render "changed from {0} to {1}" using the item's old and new values and also
 * write those values to a JSON data attribute. Every builder is public virtual, so a derived
 * controller can replace one piece of the tree without rewriting its callers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Helper;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Security;
using System.Security.Principal;
using System.Security.Claims;
using System.ServiceModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Common.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region Elements Initialization
    	/// <summary>
    	/// Initializes Document0FrameworkAgreementGen element (span)
    	/// </summary>
    	public virtual MVCViewSpan InitializeTheDocument0FrameworkAgreementGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// One wrapper is built here and assigned to both HelpText and Title below, so the
    		// tooltip and help show the same sentence; Text gets its own wrapper with the same
    		// format string and values.
    		var compositeContent = new StringFormatValueWrapper()
    		{
    			FormatString = new StringValueWrapper("The field 'Framework Agreement projected related to the Peace Treaty implementation' changed from {0} to {1}"),
    			Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
    		};
    		// The Id adds the repeater row index to the span name, for example row 3 gives
    		// "spnTheDocument0FrameworkAgreementGen_3", which keeps ids unique across rows.
    		var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0FrameworkAgreementGen@")
    		{
    			Controller = this,
    			Id = string.Format("spnTheDocument0FrameworkAgreementGen_{0}", rowIdxRepeaterChanges),
    			ParentElement = parent,
    			HelpText = compositeContent,
    			Title = compositeContent,
    			Text = new StringFormatValueWrapper()
    			{
    				FormatString = new StringValueWrapper("The field 'Framework Agreement projected related to the Peace Treaty implementation' changed from {0} to {1}"),
    				Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
    			}
    		};
    
    		// The sentence-values attribute is added only when Text holds a format wrapper; Text
    		// has just been set to one, so with this code as written the branch runs.
    		if (element.Text is StringFormatValueWrapper)
    		{
    			// One entry is made for each placeholder, in the same order as {0} and {1}, with
    			// an empty name and the wrapped value as text; a wrapper with no value becomes an
    			// empty string, so an old value without a value and a new value "B" give values ""
    			// and "B".
    			var parameters = new List<object> { new { name = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { name = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
    			// The list is serialized as JSON into the data-sentencevalues attribute, so the
    			// old and new values are present in the markup next to the formatted sentence
    			// text.
    			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
    		}
    
    		// The span is returned without being added to the parent here; the calling cell
    		// builder adds it to its own ChildElements.
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeElement element (tr)
    	/// </summary>
    	public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// The Id follows the nesting path fieldset, table, repeater, repeater entry, row, then
    		// the row index, so the cell and image ids below extend this same prefix.
    		MVCViewTableRow element = new MVCViewTableRow(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		// The Cells collection has to exist before the two Add calls below, which would
    		// otherwise have nothing to add to.
    		element.Cells = new MVCViewTableCellCollection();
    
    		// Cells are added in call order, so the icon cell is always the first column and the
    		// sentence cell the second; each cell gets this row as its parent.
    		var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
    		element.Cells.Add(cell1Element);
    		var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell2AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
    		element.Cells.Add(cell2Element);
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCode element (td)
    	/// </summary>
    	public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// The cell Id is the row Id plus "_tdCell1AgreementPointCode", so for row 2 it ends in
    		// "_trChangedAgreementPointCode_2_tdCell1AgreementPointCode".
    		MVCViewTableCell element = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		// ChildElements is created fresh before the image is added, so the cell holds exactly
    		// one child after this method.
    		element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		var cell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(element, item, rowIdxRepeaterChanges);
    		element.ChildElements.Add(cell1ImgChangeElement);
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeImgChange element (img)
    	/// </summary>
    	public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// Source is built with GenerateContentUrl from a path relative to the content folder,
    		// written with backslashes; the image has no text and only marks the row as a change.
    		MVCViewImage element = new MVCViewImage(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode_imgImgChange", rowIdxRepeaterChanges),
    			ParentElement = parent,
    			Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
    		};
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell2AgreementPointCode element (td)
    	/// </summary>
    	public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedChangedAgreementPointCodeCell2AgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// Second column of the row; its Id differs from the first cell only in the "tdCell2"
    		// suffix.
    		MVCViewTableCell element = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChanged_trChangedAgreementPointCode_{0}_tdCell2AgreementPointCode", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		// The collection is created here and then gets the single sentence span, which takes
    		// this cell as its parent element.
    		element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		var span1Element = InitializeTheDocument0AgreementPointCodeGenElement(element, item, rowIdxRepeaterChanges);
    		element.ChildElements.Add(span1Element);
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes Document0AgreementPointCodeGen element (span)
    	/// </summary>
    	public virtual MVCViewSpan InitializeTheDocument0AgreementPointCodeGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// Same pattern as the framework agreement span, but the sentence names the 'Points of
    		// the agreement' field and uses that item's old and new values.
    		var compositeContent = new StringFormatValueWrapper()
    		{
    			FormatString = new StringValueWrapper("The field 'Points of the agreement' changed from {0} to {1}"),
    			Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
    		};
    		// The row index in the Id keeps one span per repeater row, for example row 0 gives
    		// "spnTheDocument0AgreementPointCodeGen_0".
    		var element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AgreementPointCodeGen@")
    		{
    			Controller = this,
    			Id = string.Format("spnTheDocument0AgreementPointCodeGen_{0}", rowIdxRepeaterChanges),
    			ParentElement = parent,
    			HelpText = compositeContent,
    			Title = compositeContent,
    			Text = new StringFormatValueWrapper()
    			{
    				FormatString = new StringValueWrapper("The field 'Points of the agreement' changed from {0} to {1}"),
    				Values = new CustomList<IValueWrapper<string>> { item.Value.OldValue, item.Value.NewValue }
    			}
    		};
    
    		// As in the other span builder, the attribute depends on Text holding a format
    		// wrapper, which it does right after construction here.
    		if (element.Text is StringFormatValueWrapper)
    		{
    			// Missing values become empty strings so the serialized list always has two
    			// entries matching the two placeholders.
    			var parameters = new List<object> { new { name = string.Empty, value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty }, new { name = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
    			element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
    		}
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeElement element (tr)
    	/// </summary>
    	public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// This row variant has the same structure as the one above; only the repeater entry
    		// segment of the Id changes to "rpteAgreementPointCodeChangedFirst", so both variants
    		// can appear in one page without id collisions.
    		MVCViewTableRow element = new MVCViewTableRow(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		element.Cells = new MVCViewTableCellCollection();
    
    		// Calls the first-variant cell builders in the same order as the other row, icon cell
    		// then sentence cell, so both variants keep the same column order.
    		var cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
    		element.Cells.Add(cell1Element);
    		var cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(element, item, rowIdxRepeaterChanges);
    		element.Cells.Add(cell2Element);
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCode element (td)
    	/// </summary>
    	public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// The Id keeps the first-variant prefix and adds the cell suffix, matching the naming
    		// of the other variant's first cell.
    		MVCViewTableCell element = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// The image builder called here has its own Id that extends this cell's Id with
    		// "_imgImgChange".
    		var cell1ImgChangeElement = InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(element, item, rowIdxRepeaterChanges);
    		element.ChildElements.Add(cell1ImgChangeElement);
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeImgChange element (img)
    	/// </summary>
    	public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell1AgreementPointCodeImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// Same pencil icon and path as in the other row variant; only the Id differs.
    		MVCViewImage element = new MVCViewImage(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell1AgreementPointCode_imgImgChange", rowIdxRepeaterChanges),
    			ParentElement = parent,
    			Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
    		};
    
    		return element;
    	
    	}

    	/// <summary>
    	/// Initializes ChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCode element (td)
    	/// </summary>
    	public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAgreementPointCodeChangedFirstChangedAgreementPointCodeCell2AgreementPointCodeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    	{
    		// The sentence cell for the first-variant row; it gets a new child collection before
    		// its span is added.
    		MVCViewTableCell element = new MVCViewTableCell(null)
    		{
    			Controller = this,
    			Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAgreementPointCodeChangedFirst_trChangedAgreementPointCode_{0}_tdCell2AgreementPointCode", rowIdxRepeaterChanges),
    			ParentElement = parent
    		};
    		element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    		// Unlike the other variant's second cell, this one calls
    		// InitializeTheDocument0AgreementPointCodeFirstGenElement, so the sentence shown in
    		// this row comes from that builder.
    		var span1Element = InitializeTheDocument0AgreementPointCodeFirstGenElement(element, item, rowIdxRepeaterChanges);
    		element.ChildElements.Add(span1Element);
    
    		return element;
    	
    	}
    	#endregion // Elements Initialization
    }
}
