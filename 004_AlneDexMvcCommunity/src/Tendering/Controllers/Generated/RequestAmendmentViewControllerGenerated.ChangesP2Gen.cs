/*
 * Builds, for one row of a change list, the view elements that show an amended request field: a
 * table row with two cells, the first holding a change icon and the second a sentence giving the
 * field's new value. Each Initialize method creates one element and sets its Controller to this
 * controller. It gives the element an Id that embeds rowIdxRepeaterChanges, links it to the parent
 * it was handed, and fills its children by calling the next Initialize method with itself as
 * parent, so a single row call builds the whole subtree. The item argument is passed unchanged
 * down every level and is read only by the span builders, whose sentence and data attribute both
 * come from item.Value.NewValue. Every builder is virtual, so a derived controller can replace how
 * any single element is made without rebuilding its parents.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Configs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels.MVC;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
  {
    #region ChangesP2Gen<
    #region tableChanges<
    #region repeaterChanges<
    #region changedRequireSubmissionOfSamples<

    /// <summary>
    /// Dynamically initializes element changedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamples of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamplesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The cell is declared first and assigned on its own line; it is returned as the only result
      // once its single child span is attached.
      MVCViewTableCell cell;

      // Row index 3 gives the Id
      // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_3_tdCell2RequireSubmissionOfSamples",
      // so each repeated row gets distinct cell Ids while the path prefix records where the cell
      // sits in the table.
      cell = new MVCViewTableCell((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell2RequireSubmissionOfSamples", rowIdxRepeaterChanges), ParentElement = parent };
      // A fresh child collection is assigned before anything is added, so the cell starts empty
      // and holds exactly the one span added below.
      cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The cell itself is passed as parent so the span's ParentElement points back to this cell;
      // item and the row index are forwarded so the span reads the same change entry.
      MVCViewSpan spnTheDocument0RequireSubmissionOfSamples = InitializeTheDocument0RequireSubmissionOfSamplesGenElement(cell, item, rowIdxRepeaterChanges);
      // Adding the span is what actually places it in the tree; the builder only sets the span's
      // parent link, not the cell's children.
      cell.ChildElements.Add(spnTheDocument0RequireSubmissionOfSamples);

      return cell;
    }

    #endregion

    #region theDocument0RequireSubmissionOfSamplesGen<

    /// <summary>
    /// Dynamically initializes element spnTheDocument0RequireSubmissionOfSamplesGen of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewSpan InitializeTheDocument0RequireSubmissionOfSamplesGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The format string has one {0} placeholder, filled from the single entry in Values, the
      // change's NewValue; this one wrapper instance is shared by HelpText and Title below.
      var helpText = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Require Submission Of Samples was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue } };
      // Text gets its own wrapper built from the same format string and value, so changing
      // HelpText or Title later does not touch the displayed text. Unlike the cells, the span Id
      // carries no table path, only the element name and row index, e.g.
      // "spnTheDocument0RequireSubmissionOfSamplesGen_3".
      MVCViewSpan spnTheDocument0RequireSubmissionOfSamples = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0RequireSubmissionOfSamplesGen@") {Controller = this, Id = String.Format("spnTheDocument0RequireSubmissionOfSamplesGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field Require Submission Of Samples was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue } }};
      // The data attribute is written only when Text holds a format wrapper, which the initializer
      // above sets up.
      if(spnTheDocument0RequireSubmissionOfSamples.Text is StringFormatValueWrapper)
      {
        // The list holds one entry per placeholder in the format string, in placeholder order;
        // here there is exactly one.
        var parametersValues = new List<object>();
        // Each entry is a pair with an empty key and the placeholder's value as text. A NewValue
        // holding "Yes" yields ("", "Yes"); a NewValue with no value yields ("", ""), so the list
        // always has one element even when nothing was entered.
        parametersValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
        // The values are serialized with JsonHelper.SerializeToHtmlAttribute and stored under
        // data-sentencevalues, exposing the raw placeholder values on the span separately from the
        // rendered sentence.
        spnTheDocument0RequireSubmissionOfSamples.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parametersValues);
      }
      // The span is returned to the calling cell builder, which adds it to its own children.
      return spnTheDocument0RequireSubmissionOfSamples;
    }

    #endregion
    #endregion

    #region changedWhenWillSampleSubmissionBeRequired<

    /// <summary>
    /// Dynamically initializes element changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The row Id ends with the row index, e.g.
      // "..._trChangedWhenWillSampleSubmissionBeRequired_3", and forms the prefix that both of its
      // cells extend with their own "_td..." suffix.
      MVCViewTableRow changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired = new MVCViewTableRow((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}", rowIdxRepeaterChanges), ParentElement = parent };
      // A new cell collection is assigned so the row holds only the two cells added below.
      changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired.Cells = new MVCViewTableCellCollection();
      
      // The icon cell is built and added first, so it becomes the first column; swapping these two
      // blocks would swap the icon and the sentence on screen.
      MVCViewTableCell changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequired = InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredElement(changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired, item, rowIdxRepeaterChanges);
      changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired.Cells.Add(changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequired);

      // The sentence cell follows as the second column; both cells receive this row as parent and
      // the same item and row index.
      MVCViewTableCell changedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequired = InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequiredElement(changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired, item, rowIdxRepeaterChanges);
      changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired.Cells.Add(changedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequired);

      // The finished row carries both cells and their children, so the caller only has to attach
      // the row to its own parent.
      return changedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequired;
    }
    #region changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequired<

    /// <summary>
    /// Dynamically initializes element changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequired of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // Same shape as the other cell builders: create the cell, give it an empty child collection,
      // attach one child, return it.
      MVCViewTableCell cell;

      // The suffix "_tdCell1WhenWillSampleSubmissionBeRequired" is appended to the row's Id
      // pattern, keeping the cell's Id derivable from its row's Id.
      cell = new MVCViewTableCell((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell1WhenWillSampleSubmissionBeRequired", rowIdxRepeaterChanges), ParentElement = parent };
      cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The image builder receives this cell as parent, so the icon's ParentElement links back
      // here.
      MVCViewImage changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChangeElement(cell, item, rowIdxRepeaterChanges);
      cell.ChildElements.Add(changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChange);

      return cell;
    }

    #region changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredimgChange<

    /// <summary>
    /// Dynamically initializes element changedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChange of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The icon path is relative and resolved through GenerateContentUrl, and it does not depend
      // on item, so every changed row shows the same pencil icon. Its Id appends "_imgImgChange"
      // to the owning cell's Id.
      MVCViewImage imgChange = new MVCViewImage((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell1WhenWillSampleSubmissionBeRequired_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
      return imgChange;
    }
    #endregion
    #endregion

    #region changedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequired<

    /// <summary>
    /// Dynamically initializes element changedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequired of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The second cell of this row wraps the sentence span in the same way as the sentence cell
      // for Require Submission Of Samples.
      MVCViewTableCell cell;

      // The Id uses the "_tdCell2WhenWillSampleSubmissionBeRequired" suffix, so the two cells of
      // one row differ only in their final segment.
      cell = new MVCViewTableCell((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}_tdCell2WhenWillSampleSubmissionBeRequired", rowIdxRepeaterChanges), ParentElement = parent };
      cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The span builder gets this cell as parent plus the same item and row index, so the
      // sentence shows this change entry's new value.
      MVCViewSpan spnTheDocument0WhenWillSampleSubmissionBeRequired = InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(cell, item, rowIdxRepeaterChanges);
      cell.ChildElements.Add(spnTheDocument0WhenWillSampleSubmissionBeRequired);

      return cell;
    }

    #endregion

    #region theDocument0WhenWillSampleSubmissionBeRequiredGen<

    /// <summary>
    /// Dynamically initializes element spnTheDocument0WhenWillSampleSubmissionBeRequiredGen of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewSpan InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The sentence wording differs from the other span builder only in the field name; the
      // single placeholder again takes item.Value.NewValue.
      var helpText = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field When Will Sample Submission Be Required was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue } };
      // As with the other span, Text gets a separate wrapper from the one shared by HelpText and
      // Title, and the Id is the element name plus "_" and the row index.
      MVCViewSpan spnTheDocument0WhenWillSampleSubmissionBeRequired = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0WhenWillSampleSubmissionBeRequiredGen@") {Controller = this, Id = String.Format("spnTheDocument0WhenWillSampleSubmissionBeRequiredGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = helpText, Title = helpText, Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The request's field When Will Sample Submission Be Required was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue } }};
      if(spnTheDocument0WhenWillSampleSubmissionBeRequired.Text is StringFormatValueWrapper)
      {
        var parametersValues = new List<object>();
        // An empty string stands in for a NewValue that has no value, keeping exactly one entry in
        // the list for the one placeholder.
        parametersValues.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
        // The attribute name and serialization match the other span builder, so both spans expose
        // their values the same way.
        spnTheDocument0WhenWillSampleSubmissionBeRequired.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parametersValues);
      }
      return spnTheDocument0WhenWillSampleSubmissionBeRequired;
    }

    #endregion
    #endregion

    #region changedSampleSubmissionNotes<

    /// <summary>
    /// Dynamically initializes element changedSampleSubmissionNotesChangedSampleSubmissionNotes of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // This row builder follows the same pattern as the When Will Sample Submission Be Required
      // row, with the segment "rpteChangedSampleSubmissionNotes" in its Id.
      MVCViewTableRow changedSampleSubmissionNotesChangedSampleSubmissionNotes = new MVCViewTableRow((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}", rowIdxRepeaterChanges), ParentElement = parent };
      changedSampleSubmissionNotesChangedSampleSubmissionNotes.Cells = new MVCViewTableCellCollection();
      
      // The icon cell goes first so the column order matches the other change rows.
      MVCViewTableCell changedSampleSubmissionNotesCell1SampleSubmissionNotes = InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesElement(changedSampleSubmissionNotesChangedSampleSubmissionNotes, item, rowIdxRepeaterChanges);
      changedSampleSubmissionNotesChangedSampleSubmissionNotes.Cells.Add(changedSampleSubmissionNotesCell1SampleSubmissionNotes);

      // The sentence cell goes second, built by its own builder with this row as parent.
      MVCViewTableCell changedSampleSubmissionNotesCell2SampleSubmissionNotes = InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell2SampleSubmissionNotesElement(changedSampleSubmissionNotesChangedSampleSubmissionNotes, item, rowIdxRepeaterChanges);
      changedSampleSubmissionNotesChangedSampleSubmissionNotes.Cells.Add(changedSampleSubmissionNotesCell2SampleSubmissionNotes);

      return changedSampleSubmissionNotesChangedSampleSubmissionNotes;
    }
    #region changedSampleSubmissionNotesCell1SampleSubmissionNotes<

    /// <summary>
    /// Dynamically initializes element changedSampleSubmissionNotesCell1SampleSubmissionNotes of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell cell;

      // The cell Id is the row Id plus "_tdCell1SampleSubmissionNotes", e.g.
      // "..._trChangedSampleSubmissionNotes_3_tdCell1SampleSubmissionNotes" for row index 3.
      cell = new MVCViewTableCell((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell1SampleSubmissionNotes", rowIdxRepeaterChanges), ParentElement = parent };
      cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The icon is created with this cell as parent and added as the cell's only child.
      MVCViewImage changedSampleSubmissionNotesCell1SampleSubmissionNotesImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesImgChangeElement(cell, item, rowIdxRepeaterChanges);
      cell.ChildElements.Add(changedSampleSubmissionNotesCell1SampleSubmissionNotesImgChange);

      return cell;
    }

    #region changedSampleSubmissionNotesCell1SampleSubmissionNotesimgChange<

    /// <summary>
    /// Dynamically initializes element changedSampleSubmissionNotesCell1SampleSubmissionNotesImgChange of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell1SampleSubmissionNotesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      // The same pencil icon path is used as in the other rows, so every change row shows an
      // identical marker whatever the value.
      MVCViewImage imgChange = new MVCViewImage((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell1SampleSubmissionNotes_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
      return imgChange;
    }
    #endregion
    #endregion

    #region changedSampleSubmissionNotesCell2SampleSubmissionNotes<

    /// <summary>
    /// Dynamically initializes element changedSampleSubmissionNotesCell2SampleSubmissionNotes of element RequestAmendmentView.
    /// </summary>
    public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSampleSubmissionNotesChangedSampleSubmissionNotesCell2SampleSubmissionNotesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
    {
      MVCViewTableCell cell;

      // The Id differs from the icon cell only in the "tdCell2" segment, keeping both cells of a
      // row under the same row prefix.
      cell = new MVCViewTableCell((string)null) { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSampleSubmissionNotes_trChangedSampleSubmissionNotes_{0}_tdCell2SampleSubmissionNotes", rowIdxRepeaterChanges), ParentElement = parent };
      cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      // The sentence span for the notes field is created with this cell as parent and forwards the
      // same item and row index.
      MVCViewSpan spnTheDocument0SampleSubmissionNotes = InitializeTheDocument0SampleSubmissionNotesGenElement(cell, item, rowIdxRepeaterChanges);
      cell.ChildElements.Add(spnTheDocument0SampleSubmissionNotes);

      // The cell is returned holding only that span, matching the other sentence cells.
      return cell;
    }

    #endregion

    #endregion
    #endregion
    #endregion
  }
}
