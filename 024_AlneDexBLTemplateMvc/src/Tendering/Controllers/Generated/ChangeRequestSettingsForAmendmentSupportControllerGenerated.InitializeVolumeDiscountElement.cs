/*
 * Builds the view elements for two rows of a bidding rules table: a volume-discount radio group
 * with its validation cell, and an awards-by-article row holding a label cell and a radio-group
 * cell. Each Initialize method runs only while its backing field is null. It then constructs the
 * element with this controller, an Id and a parent read from another field, and registers it
 * through AddViewElementInstance. Row and cell initializers assign their own field before calling
 * their children's initializers, so the children see a non-null parent, and then add each child in
 * call order. An element whose parent field is still null when its initializer runs gets a null
 * ParentElement, so parents must be initialized first.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Controllers = AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Linq;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {
      
      /// <summary>Elements initialization</summary>
      /// <summary>Initializes VolumeDiscount element</summary>
      public virtual void InitializeVolumeDiscountElement() {
        // The null guard makes repeated calls no-ops, so the element is created and registered at
        // most once per controller instance.
        if (_rdbgVolumeDiscount == null) {
          // One empty-string wrapper instance is shared by HelpText and Title.
          StringValueWrapper nullValueHelpMessage = new StringValueWrapper("");
          // The constructor receives the false-text resource key, the same key later passed as the
          // last argument to the item creator.
          _rdbgVolumeDiscount = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVolumeDiscountFalseText") {
            Controller = this,
            Id = "rdbgVolumeDiscount",
            Name = "rdbgVolumeDiscount",
            ValueNode = () => Model.CurrentAmendment.Value.AcceptVolumeDiscount,
            ParentElement = _tblBiddingRulesTableTrVolumeDiscountRowTdCell2,
            HelpText = nullValueHelpMessage,
            Title = nullValueHelpMessage
          };
          // Unlike ValueNode, which is a lambda evaluated when read, this argument reads
          // Model.CurrentAmendment.Value.AcceptVolumeDiscount once, at initialization. The creator
          // also gets the "Yes"/"No" display wrappers and the true/false resource keys, in that
          // order.
          _rdbgVolumeDiscount.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgVolumeDiscount, Model.CurrentAmendment.Value.AcceptVolumeDiscount, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVolumeDiscountTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgVolumeDiscountFalseText");
          // A node identifier is attached only when the amendment has a value, the node exists and
          // it is enabled. Its Name equals the radio group's Name, so a disabled or missing node
          // keeps whatever NodeId it already had.
          if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AcceptVolumeDiscount != null && Model.CurrentAmendment.Value.AcceptVolumeDiscount.IsEnabled)
            Model.CurrentAmendment.Value.AcceptVolumeDiscount.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AcceptVolumeDiscount){
              Name = "rdbgVolumeDiscount"
            };
          // The registration key "VolumeDiscount" differs from the element Id
          // "rdbgVolumeDiscount", so lookups by key must use the former.
          AddViewElementInstance("VolumeDiscount", _rdbgVolumeDiscount);
        }
      }
      
      /// <summary>Initializes BiddingRulesTableVolumeDiscountRowCell3 element</summary>
      public virtual void InitializeBiddingRulesTableVolumeDiscountRowCell3Element() {
        // This cell gets the "Validation" CSS class and no child elements.
        if (_tblBiddingRulesTableTrVolumeDiscountRowTdCell3 == null) {
          _tblBiddingRulesTableTrVolumeDiscountRowTdCell3 = new MVCViewTableCell {
            Controller = this,
            Id = "tblBiddingRulesTable_trVolumeDiscountRow_tdCell3",
            CssClass = "Validation",
            ParentElement = _tblBiddingRulesTableTrVolumeDiscountRow,
          };
          // Registering under "BiddingRulesTableVolumeDiscountRowCell3" happens only on the first
          // call, because of the null guard.
          AddViewElementInstance("BiddingRulesTableVolumeDiscountRowCell3", _tblBiddingRulesTableTrVolumeDiscountRowTdCell3);
        }
      }
      
      /// <summary>Initializes BiddingRulesTableAwardsByArticle element</summary>
      public virtual void InitializeBiddingRulesTableAwardsByArticleElement() {
        if (_tblBiddingRulesTableTrAwardsByArticle == null) {
          // IsVisible wraps a delegate, so visibility is recomputed on every read rather than
          // fixed here. For example, if AwardsByArticle is visible but AcceptVariantBids has no
          // value, the whole row is hidden.
          _tblBiddingRulesTableTrAwardsByArticle = new MVCViewTableRow {
            Controller = this,
            Id = "tblBiddingRulesTable_trAwardsByArticle",
            IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AwardsByArticle.IsVisible && Model.CurrentAmendment.Value.AcceptVariantBids.HasValue),
            ParentElement = _tblBiddingRulesTable
          };
          // The row field was assigned just above, so the cell initializers called next read a
          // non-null ParentElement.
          _tblBiddingRulesTableTrAwardsByArticle.Cells = new MVCViewTableCellCollection();
          // Each cell initializer runs before its Add. If a cell was already created by an earlier
          // call, the initializer does nothing and the existing instance is added. Cell1 precedes
          // Cell2 in the collection.
          InitializeBiddingRulesTableAwardsByArticleCell1Element();
          _tblBiddingRulesTableTrAwardsByArticle.Cells.Add(_tblBiddingRulesTableTrAwardsByArticleTdCell1);
          InitializeBiddingRulesTableAwardsByArticleCell2Element();
          _tblBiddingRulesTableTrAwardsByArticle.Cells.Add(_tblBiddingRulesTableTrAwardsByArticleTdCell2);
          AddViewElementInstance("BiddingRulesTableAwardsByArticle", _tblBiddingRulesTableTrAwardsByArticle);
        }
      }
      
      /// <summary>Initializes BiddingRulesTableAwardsByArticleCell1 element</summary>
      public virtual void InitializeBiddingRulesTableAwardsByArticleCell1Element() {
        if (_tblBiddingRulesTableTrAwardsByArticleTdCell1 == null) {
          _tblBiddingRulesTableTrAwardsByArticleTdCell1 = new MVCViewTableCell {
            Controller = this,
            Id = "tblBiddingRulesTable_trAwardsByArticle_tdCell1",
            CssClass = "Label",
            ParentElement = _tblBiddingRulesTableTrAwardsByArticle
          };
          // The child collection exists before the label initializer runs, and the cell field is
          // already set, so the label gets this cell as its parent.
          _tblBiddingRulesTableTrAwardsByArticleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeAwardsCanBeMadeByArticleGenElement();
          _tblBiddingRulesTableTrAwardsByArticleTdCell1.ChildElements.Add(_lblAwardsCanBeMadeByArticleGen);
          AddViewElementInstance("BiddingRulesTableAwardsByArticleCell1", _tblBiddingRulesTableTrAwardsByArticleTdCell1);
        }
      }
      
      /// <summary>Initializes AwardsCanBeMadeByArticleGen element</summary>
      public virtual void InitializeAwardsCanBeMadeByArticleGenElement() {
        if (_lblAwardsCanBeMadeByArticleGen == null) {
          // This one wrapper supplies the label's Text, HelpText and Title, so all three show the
          // same default question.
          StringValueWrapper nullValueHelpMessage = new StringValueWrapper("Awards can be made by article?");
          _lblAwardsCanBeMadeByArticleGen = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAwardsCanBeMadeByArticleGen") {
            Controller = this,
            Id = "lblAwardsCanBeMadeByArticleGen",
            ParentElement = _tblBiddingRulesTableTrAwardsByArticleTdCell1,
            HelpText = nullValueHelpMessage,
            Title = nullValueHelpMessage,
            Text = nullValueHelpMessage
          };
          // The sentence-values attribute is built only when Text is a format wrapper. Otherwise
          // the label gets no "data-sentencevalues" attribute.
          if (_lblAwardsCanBeMadeByArticleGen.Text is StringFormatValueWrapper) {
            List<object> __sentenceValues = new List<object>();
            StringFormatValueWrapper __lStringFormat = _lblAwardsCanBeMadeByArticleGen.Text as StringFormatValueWrapper;
            // Each format value becomes an object with an empty key, and a missing value becomes
            // an empty string. For example, values "A" and one without a value yield
            // [{key:"",value:"A"},{key:"",value:""}].
            foreach (IValueWrapper<string> __lCurrentValue in __lStringFormat.Values) {
              __sentenceValues.Add(new { key = string.Empty, value = (__lCurrentValue.HasValue ? __lCurrentValue.Value : string.Empty) });
            }
            // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be stored
            // in an HTML attribute.
            _lblAwardsCanBeMadeByArticleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
          }
          AddViewElementInstance("AwardsCanBeMadeByArticleGen", _lblAwardsCanBeMadeByArticleGen);
        }
      }
      
      /// <summary>Initializes BiddingRulesTableAwardsByArticleCell2 element</summary>
      public virtual void InitializeBiddingRulesTableAwardsByArticleCell2Element() {
        // This cell, with the "Field" CSS class, holds the radio group, while Cell1 holds the
        // label.
        if (_tblBiddingRulesTableTrAwardsByArticleTdCell2 == null) {
          _tblBiddingRulesTableTrAwardsByArticleTdCell2 = new MVCViewTableCell {
            Controller = this,
            Id = "tblBiddingRulesTable_trAwardsByArticle_tdCell2",
            CssClass = "Field",
            ParentElement = _tblBiddingRulesTableTrAwardsByArticle
          };
          // The collection is created before the radio-group initializer so the group can be added
          // right after it is built.
          _tblBiddingRulesTableTrAwardsByArticleTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          InitializeAwardsByArticleRadioButtonGroupElement();
          _tblBiddingRulesTableTrAwardsByArticleTdCell2.ChildElements.Add(_rdbgAwardsByArticleRadioButtonGroup);
          AddViewElementInstance("BiddingRulesTableAwardsByArticleCell2", _tblBiddingRulesTableTrAwardsByArticleTdCell2);
        }
      }
      
      /// <summary>Initializes AwardsByArticleRadioButtonGroup element</summary>
      public virtual void InitializeAwardsByArticleRadioButtonGroupElement() {
        if (_rdbgAwardsByArticleRadioButtonGroup == null) {
          StringValueWrapper nullValueHelpMessage = new StringValueWrapper("");
          // The pattern matches the volume-discount group: the false-text key goes to the
          // constructor, and ValueNode is a lambda over AwardsByArticle.
          _rdbgAwardsByArticleRadioButtonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAwardsByArticleRadioButtonGroupFalseText") {
            Controller = this,
            Id = "rdbgAwardsByArticleRadioButtonGroup",
            Name = "rdbgAwardsByArticleRadioButtonGroup",
            ValueNode = () => Model.CurrentAmendment.Value.AwardsByArticle,
            ParentElement = _tblBiddingRulesTableTrAwardsByArticleTdCell2,
            HelpText = nullValueHelpMessage,
            Title = nullValueHelpMessage
          };
          // The AwardsByArticle node is read here once, at initialization, and paired with the
          // "Yes"/"No" wrappers and the true/false resource keys.
          _rdbgAwardsByArticleRadioButtonGroup.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAwardsByArticleRadioButtonGroup, Model.CurrentAmendment.Value.AwardsByArticle, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAwardsByArticleRadioButtonGroupTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAwardsByArticleRadioButtonGroupFalseText");
          // The NodeId is attached only for an existing, enabled AwardsByArticle node on an
          // amendment that has a value. Its Name matches the group's Name.
          if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AwardsByArticle != null && Model.CurrentAmendment.Value.AwardsByArticle.IsEnabled)
            Model.CurrentAmendment.Value.AwardsByArticle.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AwardsByArticle){
              Name = "rdbgAwardsByArticleRadioButtonGroup"
            };
          // Registration uses the key "AwardsByArticleRadioButtonGroup", which differs from the
          // element Id by the missing "rdbg" prefix.
          AddViewElementInstance("AwardsByArticleRadioButtonGroup", _rdbgAwardsByArticleRadioButtonGroup);
        }
      }
    }
}
