/*
 * Builds, for one entry of the changes repeater on the request amendment view, the table rows that
 * describe an added, removed or changed item, as a tree of view elements owned by this controller.
 * Each row builder creates a table row and then calls two cell builders in order. The first cell
 * holds an icon image. The second holds a span whose text comes from a format wrapper fed with the
 * entry's new value. Every element records this controller, its parent element and an Id that
 * carries the repeater row index, so rows from different repeater entries get distinct Ids. All
 * builders are public virtual, so a derived controller can replace any single element without
 * rewriting the rest of the tree.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Base.Exceptions;
using Fenlalio.CommonLibrary.Common.Resources.Resx;
using AlneDex.Mvc.ReferenceData.Client.Resources.Resx;
using Fenlalio.Archive.Client.Resources.Resx;
using AlneDex.Mvc.Marketplace.Client.Resources.Resx;
using AlneDex.Mvc.Community.Client.Resources.Resx;
using AlneDex.CommonBusiness.Mvc.CommonBusinessResources.Resx;
using System.Web.Mvc;
using Fenlalio.BI.MVCLib.Models;
using AlneDex.Mvc.Marketplace.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Me;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> 
  {

    #region ChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemElement

    /// <summary>
    /// Entry point for an added-item row. The row gets an empty Cells collection first, because
    /// both cell builders below append to it and receive the row as their parent.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The row is created without a name string. With rowIdxRepeaterChanges = 3 its Id ends in
      // trAddedSIIFItem_3, and the child Ids extend that with _tdCell1 or _tdCell2.
      MVCViewTableRow root = new MVCViewTableRow((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        Cells = new MVCViewTableCellCollection()
      };
      // Cell 1 is added before cell 2, so the icon column comes first in the row's Cells order;
      // swapping these calls would swap the columns.
      MVCViewTableCell element1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element1);
      MVCViewTableCell element2 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell2Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element2);
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1Element

    /// <summary>
    /// Builds the icon cell. ChildElements is created empty in the initializer so the image can be
    /// appended right after.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell root = new MVCViewTableCell((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell1", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // The image receives the cell as its parent and the same row index, so its Id stays inside
      // the cell's Id prefix, e.g. ..._3_tdCell1_imgImgAdd.
      MVCViewImage element1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1ImgAddElement(root, item, rowIdxRepeaterChanges);
      root.ChildElements.Add(element1);
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1ImgAddElement

    /// <summary>
    /// Creates the plus icon for added items. The image has no child elements and is returned
    /// straight away.
    /// </summary>
    public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The backslash-separated relative path is passed to the base class GenerateContentUrl. The
      // returned URL is wrapped in a StringValueWrapper, because Source takes an IValueWrapper of
      // string rather than a plain string.
      MVCViewImage root = new MVCViewImage((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell1_imgImgAdd", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        Source = (IValueWrapper<string>) new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
      };
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell2Element

    /// <summary>
    /// Builds the text cell of the added row. Its only child is the span from
    /// InitializeAddedANewSIIFItemOfType0WithCoGenElement.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSIIFItemAddedSIIFItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell root = new MVCViewTableCell((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSIIFItem_trAddedSIIFItem_{0}_tdCell2", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      MVCViewSpan element1 = this.InitializeAddedANewSIIFItemOfType0WithCoGenElement(root, item, rowIdxRepeaterChanges);
      root.ChildElements.Add(element1);
      return root;
    }

    #endregion

    #region spnAddedANewSIIFItemOfType0WithCoGen

    /// <summary>
    /// Produces the descriptive span for an added item. It also writes the item's new value into a
    /// data-sentencevalues attribute as JSON.
    /// </summary>
    public virtual MVCViewSpan InitializeAddedANewSIIFItemOfType0WithCoGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // This wrapper is shared by HelpText and Title below. It pairs a fixed sentence with
      // item.Value.NewValue as its single format value.
      StringFormatValueWrapper stringFormatValueWrapper = new StringFormatValueWrapper()
      {
        FormatString = (IValueWrapper<string>) new StringValueWrapper("A new CDP/Vigencias Futura was added"),
        Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper<string>[1]
        {
          item.Value.NewValue
        })
      };
      // Unlike the table elements, the span is constructed with a key-like string. Its Id uses
      // only the span name plus the row index, e.g. spnAddedANewSIIFItemOfType0WithCoGen_3, not
      // the long table path.
      MVCViewSpan root = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewSIIFItemOfType0WithCoGen@")
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("spnAddedANewSIIFItemOfType0WithCoGen_{0}", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        HelpText = (IValueWrapper<string>) stringFormatValueWrapper,
        Title = (IValueWrapper<string>) stringFormatValueWrapper,
        Text = (IValueWrapper<string>) new StringFormatValueWrapper()
        {
          // Text gets its own wrapper instance with the same sentence and value. It is therefore a
          // separate object from the one that Title and HelpText share.
          FormatString = (IValueWrapper<string>) new StringValueWrapper("A new CDP/Vigencias Futura was added"),
          Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper<string>[1]
          {
            item.Value.NewValue
          })
        }
      };
      // The type test holds here because Text was just set to a StringFormatValueWrapper in the
      // initializer above.
      if (root.Text is StringFormatValueWrapper)
      {
        // The list holds one anonymous object for the single format value. Sentence is left empty,
        // and Values is the new value as text, or an empty string when NewValue has no value, so
        // the attribute is still written when nothing is set.
        List<object> objectList = new List<object>()
        {
          (object) new
          {
            Sentence = string.Empty,
            Values = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
          }
        };
        // JsonHelper serialises the list for use as an HTML attribute. For example, a new value of
        // 5 gives an array with one object whose Values is the text 5.
        root.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemElement

    /// <summary>
    /// Builds the removed-item row in the same shape as the added row: an empty Cells collection,
    /// then the icon cell and the text cell appended in that order.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableRow root = new MVCViewTableRow((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSIIFItem_trRemovedSIIFItem_{0}", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        Cells = new MVCViewTableCellCollection()
      };
      // Both removed-row cells get this row as parent and the same row index, so their Ids extend
      // ..._trRemovedSIIFItem_{index}.
      MVCViewTableCell element1 = this.InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element1);
      MVCViewTableCell element2 = this.InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell2Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element2);
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1Element

    /// <summary>
    /// Icon cell of the removed row. Its child collection is created empty so the cross image can
    /// be appended.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell root = new MVCViewTableCell((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSIIFItem_trRemovedSIIFItem_{0}_tdCell1", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      MVCViewImage element1 = this.InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1ImgRemovedElement(root, item, rowIdxRepeaterChanges);
      root.ChildElements.Add(element1);
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1ImgRemovedElement

    /// <summary>
    /// Works the same way as the added icon, except that it uses the cross image and the
    /// imgImgRemoved Id suffix.
    /// </summary>
    public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell1ImgRemovedElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewImage root = new MVCViewImage((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSIIFItem_trRemovedSIIFItem_{0}_tdCell1_imgImgRemoved", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        Source = (IValueWrapper<string>) new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"))
      };
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell2Element

    /// <summary>
    /// Text cell of the removed row. Its single child is the span from
    /// InitializeTheSIIFItem0WasRemovedGenElement.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSIIFItemRemovedSIIFItemCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell root = new MVCViewTableCell((string)null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSIIFItem_trRemovedSIIFItem_{0}_tdCell2", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      MVCViewSpan element1 = this.InitializeTheSIIFItem0WasRemovedGenElement(root, item, rowIdxRepeaterChanges);
      root.ChildElements.Add(element1);
      return root;
    }

    #endregion

    #region spnTheSIIFItem0WasRemovedGen

    /// <summary>
    /// Builds the removed-item span in the same steps as the added span: a Title/HelpText wrapper
    /// they share, a separate Text wrapper, and the JSON data-sentencevalues attribute.
    /// </summary>
    public virtual MVCViewSpan InitializeTheSIIFItem0WasRemovedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // As in the added span, the format value is item.Value.NewValue, so the removed row reads
      // the same property of the entry.
      StringFormatValueWrapper stringFormatValueWrapper = new StringFormatValueWrapper()
      {
        FormatString = (IValueWrapper<string>) new StringValueWrapper("A CDP/Vigencias Futura was removed"),
        Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper<string>[1]
        {
          item.Value.NewValue
        })
      };
      MVCViewSpan root = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSIIFItem0WasRemovedGen@")
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("spnTheSIIFItem0WasRemovedGen_{0}", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        HelpText = (IValueWrapper<string>) stringFormatValueWrapper,
        Title = (IValueWrapper<string>) stringFormatValueWrapper,
        Text = (IValueWrapper<string>) new StringFormatValueWrapper()
        {
          FormatString = (IValueWrapper<string>) new StringValueWrapper("A CDP/Vigencias Futura was removed"),
          Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper<string>[1]
          {
            item.Value.NewValue
          })
        }
      };
      // This branch is taken here because Text is a StringFormatValueWrapper at this point, having
      // just been assigned one.
      if (root.Text is StringFormatValueWrapper)
      {
        List<object> objectList = new List<object>()
        {
          (object) new
          {
            // When NewValue has no value, the serialised Values field is an empty string rather
            // than being left out.
            Sentence = string.Empty,
            Values = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
          }
        };
        // The attribute is set after construction, once the span exists, because the step depends
        // on the span's Text type.
        root.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
      }
      return root;
    }

    #endregion

    #region ChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemElement

    /// <summary>
    /// Row builder for changed items. Its Id is keyed on the row index, e.g.
    /// ..._trChangedSIIFItem_3, and its two cells are appended in order.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableRow root = new MVCViewTableRow((string) null)
      {
        Controller = (MVCControllerBase) this,
        Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSIIFItem_trChangedSIIFItem_{0}", (object) rowIdxRepeaterChanges),
        ParentElement = parent,
        Cells = new MVCViewTableCellCollection()
      };
      // The two Changed cell builders receive this row as parent and the same row index, so their
      // Ids can extend the row Id.
      MVCViewTableCell element1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell1Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element1);
      MVCViewTableCell element2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSIIFItemChangedSIIFItemCell2Element(root, item, rowIdxRepeaterChanges);
      root.Cells.Add(element2);
      return root;
    }

    #endregion
  }
}
