/*
 * Builds part of the UserDisplay view's element tree: one reset link for each row of the access
 * list grid, and the nested fieldset, table, row, cell and div that hold the accesses history
 * icon, intro text and grid. Each Initialize method in that chain checks its own field for null.
 * If the field is empty, the method creates the element with ParentElement set to the ancestor's
 * field, then calls the next Initialize method down and adds that child's field to its own
 * children. Calling the fieldset method first therefore builds the whole chain top-down, and later
 * calls do nothing because every field is already set. The reset link is not cached: each call
 * builds a new link for the given row.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Dependency;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Base UserDisplay Class
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserDisplayModel> {
        
        
        
        
        
        
        
        
        

        
        /// <summary>
        /// Initializes a table the grid's
        /// </summary>
        public virtual MVCViewLink InitializeResetLinkElement(MVCViewElement resetLinnkColumn, AlneDex.Mvc.Community.Users.Models.UserAccessGetByUserCodeQueryResultSetModelValueNode item, int rowIdxAccessListGrid) {
            // The row index makes each link id unique within the grid; for example, row 3 gives
            // "lnkResetLink_3". IsVisible is a delegate, so item.Value.AccessType is read each
            // time visibility is evaluated rather than once here. The link shows only when that
            // value equals AccessTypesDataContract.None, compared with object.Equals.
            // OpenInNewWindow always evaluates to false, so the link never opens a new window.
            MVCViewLink result = new MVCViewLink("Community.Users.UserDisplay.lnkResetLink@") {
                    Controller = this,
                    Id = string.Format(CultureInfo.InvariantCulture, "lnkResetLink_{0}", rowIdxAccessListGrid),
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.AccessType.Value, AlneDex.Services.Community.Contracts.Users.AccessTypesDataContract.None)),
                    ParentElement = resetLinnkColumn,
                    HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset"),
                    Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset"),
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset"),
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                }
            ;
            // When Text is a format wrapper, its values are written as a JSON list into the
            // data-sentencevalues attribute. Every entry has an empty SentenceKey, and any value
            // without HasValue becomes an empty string. For example, values "a" and an unset value
            // produce two entries with Value "a" and "".
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueElem in wrapper.Values) {
                    sentenceValues.Add(new {
                                SentenceKey = string.Empty,
                                Value = (sentenceValueElem.HasValue ? sentenceValueElem.Value : string.Empty)}
                    );
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking sends an Ajax GET to the ResetPassword action of the UserDisplay controller
            // in AREA_NAME, and BlockForm is set for that call. The only argument is the row's
            // username.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "UserDisplay",
                    ActionName = "ResetPassword",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new []
                        {
                            new MVCViewArgument() {
                                    // Username is read once, here, when the link is built.
                                    // IsVisible is different: it re-reads item whenever it is
                                    // evaluated. If item changes after this method runs, the
                                    // argument keeps the old username.
                                    Name = "username",
                                    Value = item.Value.Username}
                            ,
                        })
                    ,
                }
            );
            // This runs after OnClick is filled, so the link it receives already carries the
            // ResetPassword trigger together with the "UserDisplay.ResetPassword" action name.
            GetServiceActionConfiguration(new [] {
                            "UserDisplay.ResetPassword"}, result);
            return result;

        }

        /// <summary>
        /// Creates the "Accesses History" fieldset under the user accesses step element. Its
        /// ParentElement is whatever that step field holds when this method runs, so the step
        /// element should exist first.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetElement() {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet == null)) {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet = new MVCViewFieldSet(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesHistoryFieldSet",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses,
                        SentenceCode = "Community.Users.UserDisplay.frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_swAccessesHistory",
                        Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Accesses History"),
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                // The table is initialized only after the fieldset field is assigned, because the
                // table's ParentElement reads that field. With the two steps swapped, the first
                // build would leave the table with a null parent.
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable);
            }
        }

        /// <summary>
        /// Creates the history table with CssClass "Form" inside the fieldset, then builds its
        /// single row and adds it. The null guard keeps repeated calls from creating a second
        /// table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableElement() {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable == null)) {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable = new MVCViewTable(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesHistoryFieldSet_tblAccessesHistoryTable",
                        CssClass = "Form",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                // The row reads the table field as its parent, so the table must be assigned
                // before this call. The same assign-then-descend order is used at every level of
                // the chain.
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableRow0Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0);
            }
        }

        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableRow0Element() {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0 == null)) {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesHistoryFieldSet_tblAccessesHistoryTable_trRow0",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable,
                        Cells = new MVCViewTableCellCollection(),
                    }
                ;
                // Rows keep their children in Cells rather than ChildElements, so the cell is
                // added there.
                InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1);
            }
        }

        /// <summary>
        /// The single cell spans three columns, letting the history content take the full width of
        /// the table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1StepPlaceUserAccessesAccessesHistoryFieldSetAccessesHistoryTableRow0Cell1Element() {
            if ((_frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1 == null)) {
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpUserAccesses_fdsAccessesHistoryFieldSet_tblAccessesHistoryTable_trRow0_tdCell1",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0,
                        ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                // The div takes this cell field as its parent, so it is built only after the cell
                // is assigned.
                InitializeAccessesHistoryElement();
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1.ChildElements.Add(_divAccessesHistory);
                // ColumnSpan is set to 3 again after the div is added, the same value given in the
                // initializer.
                _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// The div is the container for the history content. Its children appear in the order they
        /// are added below.
        /// </summary>
        public virtual void InitializeAccessesHistoryElement() {
            if ((_divAccessesHistory == null)) {
                _divAccessesHistory = new MVCViewDiv(null) {
                        Controller = this,
                        Id = "divAccessesHistory",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                // The paired Initialize and Add calls fix the display order: first the message
                // icon, then the intro span, then the access history grid.
                InitializeAccessesHistoryMessageImageElement();
                _divAccessesHistory.ChildElements.Add(_divAccessesHistoryImgMessageImage);
                InitializeBelowIsTheListOfAllAccessesDonGenElement();
                _divAccessesHistory.ChildElements.Add(_spnBelowIsTheListOfAllAccessesDonGen);
                InitializeAccessHistoryGridElement();
                _divAccessesHistory.ChildElements.Add(_grdAccessHistoryGrid);
            }
        }

        public virtual void InitializeAccessesHistoryMessageImageElement() {
            if ((_divAccessesHistoryImgMessageImage == null)) {
                // The image source comes from GenerateContentUrl applied to a relative path under
                // Images.
                _divAccessesHistoryImgMessageImage = new MVCViewImage(null) {
                        Controller = this,
                        Id = "divAccessesHistory_imgMessageImage",
                        ParentElement = _divAccessesHistory,
                        Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\basic16 (52).png")),
                    }
                ;
                // An inline style adds 5 pixels of right padding, so the icon does not touch the
                // span text that follows it.
                _divAccessesHistoryImgMessageImage.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-right:5px");
            }
        }

        public virtual void InitializeBelowIsTheListOfAllAccessesDonGenElement() {
            if ((_spnBelowIsTheListOfAllAccessesDonGen == null)) {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Below is the list of all Accesses done in your behalf ");
                // The string passed to the constructor follows the same
                // "Community.Users.UserDisplay." form as the reset link's argument and the
                // fieldset's SentenceCode.
                _spnBelowIsTheListOfAllAccessesDonGen = new MVCViewSpan("Community.Users.UserDisplay.spnBelowIsTheListOfAllAccessesDonGen") {
                        Controller = this,
                        Id = "spnBelowIsTheListOfAllAccessesDonGen",
                        ParentElement = _divAccessesHistory,
                        HelpText = text,
                        Title = text,
                        Text = text,
                    }
                ;
                // Same sentence-values step as for the reset link: when Text is a format wrapper,
                // each value goes into a JSON list with an empty SentenceKey, and unset values
                // become empty strings.
                if (_spnBelowIsTheListOfAllAccessesDonGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (_spnBelowIsTheListOfAllAccessesDonGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueElem in wrapper.Values) {
                        sentenceValues.Add(new {
                                    SentenceKey = string.Empty,
                                    Value = (sentenceValueElem.HasValue ? sentenceValueElem.Value : string.Empty)}
                        );
                    }
                    // The list is serialized with SerializeToHtmlAttribute and stored under the
                    // data-sentencevalues attribute of the span.
                    _spnBelowIsTheListOfAllAccessesDonGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
