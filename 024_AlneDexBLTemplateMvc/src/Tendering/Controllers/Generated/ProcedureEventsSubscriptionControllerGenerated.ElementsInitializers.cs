/*
 * Builds, on first use, the view-element tree for the event-subscription fieldset: a fieldset
 * holding a help table and then the subscription table. Each Initialize method creates its element
 * only while its field is still null, points the element's ParentElement at the field of the
 * element built one level up, then calls its children's initializers and adds each child to its
 * ChildElements or Cells collection. The order of those calls sets the rendered order. Because
 * ParentElement is read from a field when the element is constructed, every parent must be
 * assigned before its children are initialized. For the fieldset itself, the containing-cell field
 * must already be set when InitializeSubscriptionP2GenElement runs. Text elements whose Text is a
 * format wrapper also get their format values serialized into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Text.RegularExpressions;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Executors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.CommonBusiness.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.BLTemplate.Services.Contracts.Entities;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase< ProcedureEventsSubscriptionModel>
	{
        #region Elements initializers

         /// <summary>
         /// Entry point for the fieldset branch; a second call does nothing because of the null
         /// guard below, and overriding methods can replace any level of the tree.
         /// </summary>
         public virtual void InitializeSubscriptionP2GenElement()
        {
         // The guard covers only this element: if the field is reset to null and this runs again,
         // the child fields are still set, so the old help table is added to the new fieldset
         // while its ParentElement still points at the old one.
         if (_fdsSubscriptionP2Gen == null)
         {
            // A single wrapper instance backs HelpText, Title and Legend, so all three show the
            // same text.
            var _fdsSubscriptionP2GenHelpTextCode = new StringValueWrapper(@"Events available for subscription");
            // The constructor argument and SentenceCode share the same dotted path; SentenceCode
            // adds the ScreenElementHelpText suffix.
            _fdsSubscriptionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEventsSubscription.fdsSubscriptionP2Gen")
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1,
                HelpText = _fdsSubscriptionP2GenHelpTextCode,
                Title = _fdsSubscriptionP2GenHelpTextCode,
                Legend = _fdsSubscriptionP2GenHelpTextCode,
                SentenceCode = "BusinessLine.Tendering.ProcedureEventsSubscription.fdsSubscriptionP2Gen.ScreenElementHelpText",
            };

            // This must come after _fdsSubscriptionP2Gen is assigned, because the help table
            // copies that field into its ParentElement during construction; called earlier, its
            // parent would be null.
            InitializeSubscriptionP2GenHelpTableElement();
            this._fdsSubscriptionP2Gen.ChildElements.Add(this._fdsSubscriptionP2GenTblHelpTable);
            // Added second, so the subscription table renders below the help text.
            InitializeSubscriptionTableElement();
            this._fdsSubscriptionP2Gen.ChildElements.Add(this._tblSubscriptionTable);
        }
        }

        #region Table: Table 'fdsSubscriptionP2Gen_tblHelpTable'


        public virtual void InitializeSubscriptionP2GenHelpTableElement()
        {
         if (_fdsSubscriptionP2GenTblHelpTable == null)
         {
            // Unlike the spans and the link, the table gets no sentence code in its constructor,
            // only the Form CSS class.
            _fdsSubscriptionP2GenTblHelpTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable",
                CssClass = "Form",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ParentElement = this._fdsSubscriptionP2Gen,
            };


            // The text row goes in first and the separator row second, so the separator renders
            // under the help text.
            InitializeSubscriptionP2GenHelpTableRow1Element();
            this._fdsSubscriptionP2GenTblHelpTable.ChildElements.Add(this._fdsSubscriptionP2GenTblHelpTableTrRow1);

            InitializeSubscriptionP2GenHelpTableSeparatorElement();
            this._fdsSubscriptionP2GenTblHelpTable.ChildElements.Add(this._fdsSubscriptionP2GenTblHelpTableTrSeparator);
        }
        }

        public virtual void InitializeSubscriptionP2GenHelpTableRow1Element()
        {
         if (_fdsSubscriptionP2GenTblHelpTableTrRow1 == null)
         {
            _fdsSubscriptionP2GenTblHelpTableTrRow1 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable_trRow1",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTable,
            };
            // Rows hold their content in Cells rather than ChildElements; the collection has to
            // exist before the Add on the next steps.
            _fdsSubscriptionP2GenTblHelpTableTrRow1.Cells = new MVCViewTableCellCollection();

            // The cell's constructor reads _fdsSubscriptionP2GenTblHelpTableTrRow1, which is
            // already assigned at this point.
            InitializeSubscriptionP2GenHelpTableRow1Cell1Element();
            _fdsSubscriptionP2GenTblHelpTableTrRow1.Cells.Add(_fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1);
        }
        }

        public virtual void InitializeSubscriptionP2GenHelpTableRow1Cell1Element()
        {
         if (_fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1 == null)
         {
            _fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable_trRow1_tdCell1",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1,
            };


            // These five children read as one paragraph in order: the first span ends with "please
            // ", the link reads "click here", the next span starts with a space, then a line break
            // and the closing sentence; reordering them garbles the sentence.
            InitializeHereYouCanAssociateAnyAvailablGenElement();
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1.ChildElements.Add(this._spnHereYouCanAssociateAnyAvailablGen);

            InitializeCreateAlertGroupP3GenElement();
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1.ChildElements.Add(this._lnkCreateAlertGroupP3Gen);

            InitializeToCreateOneGenElement();
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1.ChildElements.Add(this._spnToCreateOneGen);

            InitializeSubscriptionP2GenHelpTableRow1Cell1brElement();
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1.ChildElements.Add(this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1Brkbr);

            InitializeAlertGroupsAllowYourCompanyToEGenElement();
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1.ChildElements.Add(this._spnAlertGroupsAllowYourCompanyToEGen);
        }
        }

        public virtual void InitializeHereYouCanAssociateAnyAvailablGenElement()
        {
         if (_spnHereYouCanAssociateAnyAvailablGen == null)
         {
            // The trailing space keeps the text from running into the link that follows it.
            var _spnHereYouCanAssociateAnyAvailablGenF1Brkbr = new StringValueWrapper(@"Here you can associate any available procedure event to one or more of your Alert Groups. If you don't have any Alert Group configured yet, please ");
            _spnHereYouCanAssociateAnyAvailablGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEventsSubscription.spnHereYouCanAssociateAnyAvailablGen")
            {
                Controller = this,
                Id = "spnHereYouCanAssociateAnyAvailablGen",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1,
                HelpText = _spnHereYouCanAssociateAnyAvailablGenF1Brkbr,
                Title = _spnHereYouCanAssociateAnyAvailablGenF1Brkbr,
                Text = _spnHereYouCanAssociateAnyAvailablGenF1Brkbr,
            };
            // This runs only when Text is, or derives from, StringFormatValueWrapper. Each format
            // value becomes an object with an empty referenceCode, and a value without HasValue
            // becomes an empty string; for example, values "A" and one unset value give
            // [{referenceCode:"",value:"A"},{referenceCode:"",value:""}].
            if (this._spnHereYouCanAssociateAnyAvailablGen.Text is StringFormatValueWrapper)
            {
                var l_values = new List<object>();
                var formatWrapper = this._spnHereYouCanAssociateAnyAvailablGen.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                    l_values.Add(new
                    {
                        referenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });

                // The indexer assignment replaces any earlier data-sentencevalues attribute on the
                // element instead of appending to it.
                this._spnHereYouCanAssociateAnyAvailablGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
            }
        }
        }

        public virtual void InitializeCreateAlertGroupP3GenElement()
        {
         if (_lnkCreateAlertGroupP3Gen == null)
         {
            var _lnkCreateAlertGroupP3GenF1Brkbr = new StringValueWrapper(@"click here");
            _lnkCreateAlertGroupP3Gen = new MVCViewLink("BusinessLine.Tendering.ProcedureEventsSubscription.lnkCreateAlertGroupP3Gen")
            {
                Controller = this,
                Id = "lnkCreateAlertGroupP3Gen",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1,
                HelpText = _lnkCreateAlertGroupP3GenF1Brkbr,
                Title = _lnkCreateAlertGroupP3GenF1Brkbr,
                Text = _lnkCreateAlertGroupP3GenF1Brkbr,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                {
                    return false;
                }),
            };
            // Same format-value handling as the first span, applied to the link text.
            if (this._lnkCreateAlertGroupP3Gen.Text is StringFormatValueWrapper)
            {
                var l_values = new List<object>();
                var formatWrapper = this._lnkCreateAlertGroupP3Gen.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                    l_values.Add(new
                    {
                        referenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });

                this._lnkCreateAlertGroupP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
            }
            // The trigger is added after construction but still inside the null guard, so it is
            // registered once; a click redirects to the Create action of the AlertGroupEdit
            // controller in the Common area.
            this._lnkCreateAlertGroupP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Common", ControllerName = "AlertGroupEdit", ActionName = "Create" });
            // The key given here matches the ControllerName.ActionName of the redirect above, so a
            // change to one needs the other changed too.
            GetServiceActionConfiguration(new[] { "AlertGroupEdit.Create" }, this._lnkCreateAlertGroupP3Gen);
        }
        }

        public virtual void InitializeToCreateOneGenElement()
        {
         if (_spnToCreateOneGen == null)
         {
            // The leading space separates this text from the "click here" link before it.
            var _spnToCreateOneGenF1Brkbr = new StringValueWrapper(@" to create one.");
            _spnToCreateOneGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEventsSubscription.spnToCreateOneGen")
            {
                Controller = this,
                Id = "spnToCreateOneGen",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1,
                HelpText = _spnToCreateOneGenF1Brkbr,
                Title = _spnToCreateOneGenF1Brkbr,
                Text = _spnToCreateOneGenF1Brkbr,
            };
            // Same format-value handling as the other text elements.
            if (this._spnToCreateOneGen.Text is StringFormatValueWrapper)
            {
                var l_values = new List<object>();
                var formatWrapper = this._spnToCreateOneGen.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                    l_values.Add(new
                    {
                        referenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });

                this._spnToCreateOneGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
            }
        }
        }

        public virtual void InitializeSubscriptionP2GenHelpTableRow1Cell1brElement()
        {
         if (_fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1Brkbr == null)
         {
            // The break puts the closing sentence on its own line under the first one.
            _fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1Brkbr = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable_trRow1_tdCell1_brkbr",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1,
            };
        }
        }

        public virtual void InitializeAlertGroupsAllowYourCompanyToEGenElement()
        {
         if (_spnAlertGroupsAllowYourCompanyToEGen == null)
         {
            // Last child of the cell, so it renders after the line break.
            var _spnAlertGroupsAllowYourCompanyToEGenF1Brkbr = new StringValueWrapper(@"Alert Groups allow your company to easily set up SMS and E-mail alerts when something important happens here.");
            _spnAlertGroupsAllowYourCompanyToEGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEventsSubscription.spnAlertGroupsAllowYourCompanyToEGen")
            {
                Controller = this,
                Id = "spnAlertGroupsAllowYourCompanyToEGen",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1,
                HelpText = _spnAlertGroupsAllowYourCompanyToEGenF1Brkbr,
                Title = _spnAlertGroupsAllowYourCompanyToEGenF1Brkbr,
                Text = _spnAlertGroupsAllowYourCompanyToEGenF1Brkbr,
            };
            // Same format-value handling as the other text elements.
            if (this._spnAlertGroupsAllowYourCompanyToEGen.Text is StringFormatValueWrapper)
            {
                var l_values = new List<object>();
                var formatWrapper = this._spnAlertGroupsAllowYourCompanyToEGen.Text as StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                    l_values.Add(new
                    {
                        referenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });

                this._spnAlertGroupsAllowYourCompanyToEGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_values);
            }
        }
        }

        public virtual void InitializeSubscriptionP2GenHelpTableSeparatorElement()
        {
         if (_fdsSubscriptionP2GenTblHelpTableTrSeparator == null)
         {
            // A second row added after the text row; it carries one empty cell and no text.
            _fdsSubscriptionP2GenTblHelpTableTrSeparator = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable_trSeparator",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTable,
            };
            // The Cells collection must exist before the cell is added below.
            _fdsSubscriptionP2GenTblHelpTableTrSeparator.Cells = new MVCViewTableCellCollection();

            InitializeSubscriptionP2GenHelpTableSeparatorCell1Element();
            _fdsSubscriptionP2GenTblHelpTableTrSeparator.Cells.Add(_fdsSubscriptionP2GenTblHelpTableTrSeparatorTdCell1);
        }
        }

        public virtual void InitializeSubscriptionP2GenHelpTableSeparatorCell1Element()
        {
         if (_fdsSubscriptionP2GenTblHelpTableTrSeparatorTdCell1 == null)
         {
            // Unlike the text cell, this cell is given no ChildElements collection here, so adding
            // children to it needs one created first.
            _fdsSubscriptionP2GenTblHelpTableTrSeparatorTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsSubscriptionP2Gen_tblHelpTable_trSeparator_tdCell1",
                ParentElement = this._fdsSubscriptionP2GenTblHelpTableTrSeparator,
            };
        }
        }
        #endregion

        #endregion

    }
}
