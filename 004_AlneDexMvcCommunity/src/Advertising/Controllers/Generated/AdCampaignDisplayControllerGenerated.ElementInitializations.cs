/*
 * Builds part of the AdCampaignDisplay view as a tree of view elements, each held in a controller
 * field and created lazily by its own virtual Initialize method. Each method does nothing when its
 * field is already set. Otherwise it creates the element with the controller, an HTML id and a
 * link to its parent element's field. For container elements it then makes an empty child
 * collection, calls each child's initializer and adds that child's field in display order. A
 * parent's field is assigned before its children are initialized, so each child can read its
 * parent from that field; the toolbar entries also get click triggers whose targets are resolved
 * when they fire.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
   public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignDisplayModel>
   {
      #region Element Initializations
      
      /// <summary>
      /// Initializes <see cref="_trTopButtonRowTdCell1TbToolBarBtnClosePopUp"/>
      /// </summary>
      public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
      {
         // The null check makes the method idempotent: a second call neither rebuilds the button
         // nor adds another OnClick trigger, so callers need not track whether it already ran.
         if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
         {
            // One wrapper instance serves as help text, tooltip title and visible text, so all
            // three show the same string.
            StringValueWrapper closePopUpSentence = new StringValueWrapper("Close");
            // ParentElement is copied from _trTopButtonRowTdCell1TbToolBar at this moment, so that
            // toolbar field must already be set for the button to carry a parent link. IsVisible
            // is a delegate, so it is evaluated whenever visibility is read and follows later
            // model changes. It is true when the model's popup flag is true; only when that flag
            // is false is IsSupportController consulted.
            this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdCampaignDisplay.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
            {
                  Controller = this
                  , Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp"
                  , IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)
                  , ParentElement = this._trTopButtonRowTdCell1TbToolBar
                  , HelpText = closePopUpSentence
                  , Title = closePopUpSentence
                  , Text = closePopUpSentence
                  };
                  // Only a Text of type StringFormatValueWrapper gets sentence metadata; for any
                  // other wrapper type this block is skipped and no data-sentencevalues attribute
                  // is written.
                  if (this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                  {
                     var sentencesValues = new List<object>();
                     // The is-check above guarantees this cast succeeds, so value is never null
                     // inside the block.
                     var value = this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> i in value.Values)
                     {
                        // Each format value becomes an entry with an empty code and its sentence,
                        // an unset value turning into an empty string; values "Ad" and an unset
                        // one yield [{code:"",sentence:"Ad"},{code:"",sentence:""}], kept in the
                        // order of Values.
                        sentencesValues.Add(
                           new
                           {
                              code = string.Empty,
                              sentence = i.HasValue ? i.Value : string.Empty,
                           });
                     }

                     // JsonHelper serializes the list for use as an HTML attribute, so client
                     // script can read the format values from data-sentencevalues on the rendered
                     // element.
                     this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                  }

            // The trigger only names the client-side JavaScript method CloseModalSupportView to
            // run on click; no argument or target is passed with it.
            this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalSupportView"});
         }
      }
      
      /// <summary>
      /// Initializes <see cref="_trTopButtonRowTdCell1TbToolBarLnkBack"/>
      /// </summary>
      public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
      {
         // As with the close button, the null check keeps a repeated call from adding a second
         // redirect trigger to OnClick.
         if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
         {
            StringValueWrapper textLnkBack = new StringValueWrapper("Back");
            // Unlike the close button, Text here is a StringBuilderValueWrapper holding its own
            // "Back" wrapper, separate from the one used for help text and title. OpenInNewWindow
            // is a delegate that returns false on every read.
            this._trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdCampaignDisplay.nullBrowser")
            {
                  Controller = this
                  , Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack"
                  , CssClass = "LinkBack"
                  , ParentElement = this._trTopButtonRowTdCell1TbToolBar
                  , HelpText = textLnkBack
                  , Title = textLnkBack
                  , Text = new StringBuilderValueWrapper
                  {
                     Values = new CustomList<IValueWrapper<string>>{new StringValueWrapper("Back")},
                  }
                  , OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                  };
                  if (this._trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                  {
                     var sentencesValues = new List<object>();
                     var value = this._trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> i in value.Values)
                     {
                        sentencesValues.Add(
                           new
                           {
                              code = string.Empty,
                              sentence = i.HasValue ? i.Value : string.Empty,
                           });
                     }

                     this._trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                  }

            // The referer is given as a delegate, so Model.PreviousContextUrl is read when the
            // trigger runs, not now; the model need not hold the URL yet when the link is built.
            this._trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger{Controller = this
            , Referer = () => Model.PreviousContextUrl});
         }
      }
      
      /// <summary>
      /// Initializes <see cref="_trCampaignInformationRow"/>
      /// </summary>
      public virtual void InitializeCampaignInformationRowElement()
      {
         if (_trCampaignInformationRow == null)
         {
            // ParentElement takes _frmMainFormTblMain as it is when this runs, so the main table
            // should be initialized before this row for the row to be linked to it.
            this._trCampaignInformationRow = new MVCViewTableRow()
            {
                  Controller = this
                  , Id = "trCampaignInformationRow"
                  , ParentElement = this._frmMainFormTblMain
                  };
                  // The collection is created before the child initializer runs, and the child is
                  // added only after that initializer has set its field, so a non-null cell is
                  // added.
                  this._trCampaignInformationRow.Cells = new MVCViewTableCellCollection();
                  // The row's field is already assigned above, so the cell initializer reads this
                  // row as its ParentElement.
                  this.InitializeCampaignInformationRowCampaignInformationCellElement();
                  this._trCampaignInformationRow.Cells.Add(this._trCampaignInformationRowTdCampaignInformationCell);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_trCampaignInformationRowTdCampaignInformationCell"/>
      /// </summary>
      public virtual void InitializeCampaignInformationRowCampaignInformationCellElement()
      {
         if (_trCampaignInformationRowTdCampaignInformationCell == null)
         {
            this._trCampaignInformationRowTdCampaignInformationCell = new MVCViewTableCell()
            {
                  Controller = this
                  , Id = "trCampaignInformationRow_tdCampaignInformationCell"
                  , ParentElement = this._trCampaignInformationRow
                  };
                  // The collection keeps the order of the Add calls below: the campaign details
                  // fieldset, then a break element, then the campaign owner fieldset.
                  this._trCampaignInformationRowTdCampaignInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  this.InitializeCampaignInformationAreaP2GenElement();
                  this._trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(this._fdsCampaignInformationAreaP2Gen);
                  this.InitializeCampaignInformationRowCampaignInformationCellCampaignInformationBreakElement();
                  this._trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(this._trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak);
                  this.InitializeCampaignOwnerAreaP2GenElement();
                  this._trCampaignInformationRowTdCampaignInformationCell.ChildElements.Add(this._fdsCampaignOwnerAreaP2Gen);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_fdsCampaignInformationAreaP2Gen"/>
      /// </summary>
      public virtual void InitializeCampaignInformationAreaP2GenElement()
      {
         if (_fdsCampaignInformationAreaP2Gen == null)
         {
            StringValueWrapper fdsCampaignInformationAreaP2GenHelpText = new StringValueWrapper("Campaign Details");
            // Legend, title and help text share one wrapper, while SentenceCode is set separately
            // to a key ending in ScreenElementHelpText.
            this._fdsCampaignInformationAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdCampaignDisplay.fdsCampaignInformationAreaP2Gen")
            {
                  Controller = this
                  , Id = "fdsCampaignInformationAreaP2Gen"
                  , ParentElement = this._trCampaignInformationRowTdCampaignInformationCell
                  , HelpText = fdsCampaignInformationAreaP2GenHelpText
                  , Title = fdsCampaignInformationAreaP2GenHelpText
                  , Legend = fdsCampaignInformationAreaP2GenHelpText
                  , SentenceCode = "Community.Advertising.AdCampaignDisplay.fdsCampaignInformationAreaP2Gen.ScreenElementHelpText"
                  };
                  // This fieldset gets a single child, the campaign information table, added once
                  // its initializer has set the field.
                  this._fdsCampaignInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationElement();
                  this._fdsCampaignInformationAreaP2Gen.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformation);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_fdsCampaignInformationAreaP2GenTblCampaignInformation"/>
      /// </summary>
      public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationElement()
      {
         if (_fdsCampaignInformationAreaP2GenTblCampaignInformation == null)
         {
            // The id joins the parent fieldset's id and this table's name with an underscore; row
            // and cell ids below extend the chain the same way, ending in ids such as
            // ..._trNameRow_tdNameLabelCell.
            this._fdsCampaignInformationAreaP2GenTblCampaignInformation = new MVCViewTable()
            {
                  Controller = this
                  , Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation"
                  , CssClass = "Form"
                  , ParentElement = this._fdsCampaignInformationAreaP2Gen
                  };
                  // Six rows are added in this order: name, description, target, start date, end
                  // date and plafond. Each initializer runs just before its field is added, so the
                  // field is set by then.
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationNameRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationStartDateRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationEndDateRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationPlafondRowElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformation.ChildElements.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow"/>
      /// </summary>
      public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowElement()
      {
         if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow == null)
         {
            // The row takes the table field assigned just before this method was called from the
            // table initializer, so the link is present when built through that path.
            this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow = new MVCViewTableRow()
            {
                  Controller = this
                  , Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow"
                  , ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformation
                  };
                  // The name row holds three cells in this order: label, value field and
                  // validation.
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells = new MVCViewTableCellCollection();
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameLabelCellElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameCellElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell);
                  this.InitializeCampaignInformationAreaP2GenCampaignInformationNameRowValidationElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow.Cells.Add(this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell"/>
      /// </summary>
      public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameLabelCellElement()
      {
         if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell == null)
         {
            // The label cell uses CssClass Label and the value cell below uses Field, so the two
            // columns carry distinct classes.
            this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell = new MVCViewTableCell()
            {
                  Controller = this
                  , Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdNameLabelCell"
                  , CssClass = "Label"
                  , ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow
                  };
                  // The label cell's only child is the _spnNameLabel span.
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  this.InitializeNameLabelElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell.ChildElements.Add(this._spnNameLabel);

         }
      }
      
      /// <summary>
      /// Initializes <see cref="_spnNameLabel"/>
      /// </summary>
      public virtual void InitializeNameLabelElement()
      {
         if (_spnNameLabel == null)
         {
            StringValueWrapper nameLabelText = new StringValueWrapper("Name");
            // The span shows the plain string "Name", shared as its help text and title through
            // one wrapper.
            this._spnNameLabel = new MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnNameLabel")
            {
                  Controller = this
                  , Id = "spnNameLabel"
                  , ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell
                  , HelpText = nameLabelText
                  , Title = nameLabelText
                  , Text = nameLabelText
                  };
                  // The same sentence-metadata step as for the toolbar entries; it writes
                  // data-sentencevalues only when Text is a StringFormatValueWrapper.
                  if (this._spnNameLabel.Text is StringFormatValueWrapper)
                  {
                     var sentencesValues = new List<object>();
                     var value = this._spnNameLabel.Text as StringFormatValueWrapper;
                     foreach (IValueWrapper<string> i in value.Values)
                     {
                        sentencesValues.Add(
                           new
                           {
                              code = string.Empty,
                              sentence = i.HasValue ? i.Value : string.Empty,
                           });
                     }

                     this._spnNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                  }


         }
      }
      
      /// <summary>
      /// Initializes <see cref="_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell"/>
      /// </summary>
      public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowNameCellElement()
      {
         if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell == null)
         {
            this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell = new MVCViewTableCell()
            {
                  Controller = this
                  , Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdNameCell"
                  , CssClass = "Field"
                  , ParentElement = this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow
                  };
                  // The value cell's only child is _txtNameGen, set up by InitializeNameGenElement
                  // before it is added, with this cell already assigned so it can serve as that
                  // child's parent.
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                  this.InitializeNameGenElement();
                  this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell.ChildElements.Add(this._txtNameGen);

         }
      }
      #endregion
      }
}
