#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller RequestAmendmentViewController
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
        
        #region MVCViewTable Setters
        
        /// <summary>
        /// Initialize Element 'tdCell1GeneralSystemOfParticipations' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the first cell of a General System of Participations change row, which holds
            // only the change icon. The constructor is passed null, and Controller, Id, parent and
            // children are then set one by one.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            // The same controller instance is set on every element of the subtree, here and in
            // each builder below.
            mVCViewTableCell.Controller = this;
            // The row index goes into the Id so each repeater row gets distinct element Ids. For
            // rowIdxRepeaterChanges = 3 the Id ends in
            // "_trChangedGeneralSystemOfParticipations_3_tdCell1GeneralSystemOfParticipations",
            // and the child image Id below extends this same string.
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_{0}_tdCell1GeneralSystemOfParticipations", rowIdxRepeaterChanges);
;
            // ParentElement records the container supplied by the caller; adding this cell to that
            // container's collection is left to the caller.
            mVCViewTableCell.ParentElement = parent;
            // The collection has to exist before the Add below, and it holds only the child added
            // in this method.
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image builder receives this cell as its parent, so the image's ParentElement
            // already points at the cell that will contain it. The row index is forwarded
            // unchanged so the image Id carries the same row number.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsImgChangeElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            // Adding the child after it is built keeps both links consistent: the child names this
            // cell as parent, and the cell now lists the child.
            mVCViewTableCell.ChildElements.Add(imgChange);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// Initialize Element 'imgImgChange' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the pencil icon for the first General System of Participations cell. The item
            // argument is not read, so every row gets the same icon.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage mVCViewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            mVCViewImage.Controller = this;
            // The Id is the enclosing cell's Id plus "_imgImgChange"; for row 3 it ends in
            // "_3_tdCell1GeneralSystemOfParticipations_imgImgChange".
            mVCViewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_{0}_tdCell1GeneralSystemOfParticipations_imgImgChange", rowIdxRepeaterChanges);
;
            mVCViewImage.ParentElement = parent;
            // GenerateContentUrl turns the backslash-separated relative path into the URL used as
            // Source, wrapped as a constant string value rather than a format expression like the
            // span text.
            mVCViewImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return mVCViewImage;
        }
        
        /// <summary>
        /// Initialize Element 'tdCell2GeneralSystemOfParticipations' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell2GeneralSystemOfParticipationsElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the second General System of Participations cell, the one that carries the
            // descriptive sentence, by delegating to the span builder with this cell as parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mVCViewTableCell.Controller = this;
            mVCViewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_{0}_tdCell2GeneralSystemOfParticipations", rowIdxRepeaterChanges);
;
            mVCViewTableCell.ParentElement = parent;
            mVCViewTableCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span builder needs the item because its sentence reads item.Value.OldValue and
            // item.Value.NewValue.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan theDocument0GeneralSystemOfParticipationsGen = InitializeTheDocument0GeneralSystemOfParticipationsGenElement(mVCViewTableCell, item, rowIdxRepeaterChanges);
            mVCViewTableCell.ChildElements.Add(theDocument0GeneralSystemOfParticipationsGen);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// Initialize Element 'spnTheDocument0GeneralSystemOfParticipationsGen' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0GeneralSystemOfParticipationsGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) { 
            // Builds the sentence span for a General System of Participations change. This first
            // format wrapper is assigned to both HelpText and Title below, so those two properties
            // share one instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper displayGeneral_TechnicalDialogues_aspx_cs22 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            // {0} receives the first entry of Values and {1} the second, so the old value is
            // always named before the new one.
            displayGeneral_TechnicalDialogues_aspx_cs22.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin \'General System of Participations - GSP\' changed from {0} to {1}");
            // The item's OldValue and NewValue go into the list as IValueWrapper<string> entries,
            // old first, matching the placeholder order.
            displayGeneral_TechnicalDialogues_aspx_cs22.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue});
            // Unlike the table elements, which are constructed with null, the span receives a
            // non-null string argument.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpnTheDocument0GeneralSystemOfParticipationsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                "Community.Tendering.RequestAmendmentView.spnTheDocument0GeneralSystemOfParticipationsGen@")
                        ;
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.Controller = this;
            // The span Id carries only its own name and the row index, without the container
            // prefix used by cells and images; row 3 gives
            // "spnTheDocument0GeneralSystemOfParticipationsGen_3".
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.Id = string.Format("spnTheDocument0GeneralSystemOfParticipationsGen_{0}", rowIdxRepeaterChanges);
;
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.ParentElement = parent;
            // HelpText and Title both point at the shared wrapper built above.
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.HelpText = displayGeneral_TechnicalDialogues_aspx_cs22;
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.Title = displayGeneral_TechnicalDialogues_aspx_cs22;
            // Text gets a second wrapper with the same format string and the same two values,
            // built separately from the HelpText and Title one.
            spnSpnTheDocument0GeneralSystemOfParticipationsGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin \'General System of Participations - GSP\' changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})
            };
            // The branch depends on Text reading back as a StringFormatValueWrapper, which is the
            // type assigned just above.
            if (spnSpnTheDocument0GeneralSystemOfParticipationsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list has one entry per placeholder, in placeholder order. t is always empty;
                // w is the value's ToString() or an empty string when HasValue is false. Example:
                // an OldValue with no value and a NewValue holding a value give w = "" first and
                // NewValue.Value.ToString() second.
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object> {
                    new { t = string.Empty, w = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { t = string.Empty, w = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // JsonHelper.SerializeToHtmlAttribute turns the two-entry list into text stored
                // under the span's data-sentencevalues attribute, next to the formatted Text.
                spnSpnTheDocument0GeneralSystemOfParticipationsGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the calling cell, which adds it to its children.
            return spnSpnTheDocument0GeneralSystemOfParticipationsGen;
        }
        
        /// <summary>
        /// Initialize Element 'trChangedGeneralRoyaltySystem' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds one General Royalty System change row: the row itself, then its icon cell,
            // then its text cell, each built with this row as parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            mVCViewTableRow.Controller = this;
            // For row 0 the Id ends in "_trChangedGeneralRoyaltySystem_0", and both cell Ids
            // extend this string.
            mVCViewTableRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{0}", rowIdxRepeaterChanges);
;
            mVCViewTableRow.ParentElement = parent;
            // Rows keep their cells in an MVCViewTableCellCollection rather than the generic child
            // collection that cells use.
            mVCViewTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell builders are virtual, so a derived controller that overrides one changes
            // only that cell while this method still adds it to the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1GeneralRoyaltySystem = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemElement(mVCViewTableRow, item, rowIdxRepeaterChanges);
            // Cells are added in call order, so the icon cell always precedes the text cell.
            mVCViewTableRow.Cells.Add(cell1GeneralRoyaltySystem);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2GeneralRoyaltySystem = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell2GeneralRoyaltySystemElement(mVCViewTableRow, item, rowIdxRepeaterChanges);
            mVCViewTableRow.Cells.Add(cell2GeneralRoyaltySystem);
            return mVCViewTableRow;
        }
        
        /// <summary>
        /// Initialize Element 'tdCell1GeneralRoyaltySystem' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the first General Royalty System cell, holding only the change icon, in the
            // same way as the General System of Participations icon cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mVCViewTableCell1.Controller = this;
            mVCViewTableCell1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{0}_tdCell1GeneralRoyaltySystem", rowIdxRepeaterChanges);
;
            mVCViewTableCell1.ParentElement = parent;
            mVCViewTableCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // This cell is passed as the image's parent, and the row index is forwarded so the
            // image Id ends with this row's number.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemImgChangeElement(mVCViewTableCell1, item, rowIdxRepeaterChanges);
            mVCViewTableCell1.ChildElements.Add(imgChange);
            return mVCViewTableCell1;
        }
        
        /// <summary>
        /// Initialize Element 'imgImgChange' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell1GeneralRoyaltySystemImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the icon for the first General Royalty System cell; as with the other icon
            // builder, item is not read.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage mVCViewImage2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            mVCViewImage2.Controller = this;
            // For row 2 the Id ends in "_2_tdCell1GeneralRoyaltySystem_imgImgChange", extending
            // the enclosing cell's Id.
            mVCViewImage2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{0}_tdCell1GeneralRoyaltySystem_imgImgChange", rowIdxRepeaterChanges);
;
            mVCViewImage2.ParentElement = parent;
            // The same icon path is used as for the General System of Participations rows, so both
            // kinds of change show the same image.
            mVCViewImage2.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return mVCViewImage2;
        }
        
        /// <summary>
        /// Initialize Element 'tdCell2GeneralRoyaltySystem' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemChangedChangedGeneralRoyaltySystemCell2GeneralRoyaltySystemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the second General Royalty System cell, which holds the sentence span built
            // by the span builder below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mVCViewTableCell2.Controller = this;
            mVCViewTableCell2.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemChanged_trChangedGeneralRoyaltySystem_{0}_tdCell2GeneralRoyaltySystem", rowIdxRepeaterChanges);
;
            mVCViewTableCell2.ParentElement = parent;
            mVCViewTableCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as parent, and the item is forwarded so the span can read the old
            // and new values.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan theDocument0GeneralRoyaltySystem = InitializeTheDocument0GeneralRoyaltySystemElement(mVCViewTableCell2, item, rowIdxRepeaterChanges);
            mVCViewTableCell2.ChildElements.Add(theDocument0GeneralRoyaltySystem);
            return mVCViewTableCell2;
        }
        
        /// <summary>
        /// Initialize Element 'spnTheDocument0GeneralRoyaltySystem' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDocument0GeneralRoyaltySystemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) { 
            // Builds the General Royalty System sentence span in the same way as the General
            // System of Participations span, differing only in its format text, constructor string
            // and Id. HelpText and Title share this wrapper.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper displayGeneral_TechnicalDialogues_aspx_cs23 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            // As in the other span, {0} is filled by the old value and {1} by the new value, in
            // the order of Values.
            displayGeneral_TechnicalDialogues_aspx_cs23.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin \'General Royalty System - GRS\' changed from {0} to {1}");
            displayGeneral_TechnicalDialogues_aspx_cs23.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        item.Value.OldValue,
                        item.Value.NewValue});
            // As with the other span, the constructor receives a non-null string, while table
            // elements receive null.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheDocument0GeneralRoyaltySystem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                "Community.Tendering.RequestAmendmentView.spnTheDocument0GeneralRoyaltySystem@");
            spnTheDocument0GeneralRoyaltySystem.Controller = this;
            // Row 2 gives the Id "spnTheDocument0GeneralRoyaltySystem_2", with no container
            // prefix.
            spnTheDocument0GeneralRoyaltySystem.Id = string.Format("spnTheDocument0GeneralRoyaltySystem_{0}", rowIdxRepeaterChanges);
;
            spnTheDocument0GeneralRoyaltySystem.ParentElement = parent;
            spnTheDocument0GeneralRoyaltySystem.HelpText = displayGeneral_TechnicalDialogues_aspx_cs23;
            spnTheDocument0GeneralRoyaltySystem.Title = displayGeneral_TechnicalDialogues_aspx_cs23;
            // Text again gets its own wrapper instance with the same format string and values as
            // the shared HelpText and Title wrapper.
            spnTheDocument0GeneralRoyaltySystem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin \'General Royalty System - GRS\' changed from {0} to {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})
            };
            // The branch depends on Text reading back as the StringFormatValueWrapper assigned
            // above.
            if (spnTheDocument0GeneralRoyaltySystem.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list always has exactly two entries, old then new. When both values are
                // present each w is its ToString(); when both are absent the list holds two empty
                // strings, so the attribute is still written.
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object> {
                    new { t = string.Empty, w = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { t = string.Empty, w = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // The serialized list is stored under data-sentencevalues, the same attribute key
                // used by the other sentence span.
                spnTheDocument0GeneralRoyaltySystem.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the calling cell, which adds it to its children.
            return spnTheDocument0GeneralRoyaltySystem;
        }
        
        /// <summary>
        /// Initialize Element 'trChangedOwnResourcesAGRI' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRIElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds one Own Resources AGRI change row with the same two-cell layout as the other
            // rows: icon cell first, text cell second, each built with this row as parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewTableRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            mVCViewTableRow1.Controller = this;
            // For row 1 the Id ends in "_trChangedOwnResourcesAGRI_1", which the cell Ids below
            // extend.
            mVCViewTableRow1.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{0}", rowIdxRepeaterChanges);
;
            mVCViewTableRow1.ParentElement = parent;
            mVCViewTableRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first cell builder receives this row as parent and the unchanged item and row
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1OwnResourcesAGRI = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIElement(mVCViewTableRow1, item, rowIdxRepeaterChanges);
            mVCViewTableRow1.Cells.Add(cell1OwnResourcesAGRI);
            // The second cell is built and added after the first, so the row keeps icon-then-text
            // order.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2OwnResourcesAGRI = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell2OwnResourcesAGRIElement(mVCViewTableRow1, item, rowIdxRepeaterChanges);
            mVCViewTableRow1.Cells.Add(cell2OwnResourcesAGRI);
            return mVCViewTableRow1;
        }
        
        /// <summary>
        /// Initialize Element 'tdCell1OwnResourcesAGRI' for Repeater rptRepeaterChanges
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Builds the first Own Resources AGRI cell, holding only the change icon, in the same
            // way as the other icon cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            mVCViewTableCell3.Controller = this;
            // For row 1 the Id ends in "_trChangedOwnResourcesAGRI_1_tdCell1OwnResourcesAGRI".
            mVCViewTableCell3.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{0}_tdCell1OwnResourcesAGRI", rowIdxRepeaterChanges);
;
            mVCViewTableCell3.ParentElement = parent;
            mVCViewTableCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image builder receives this cell as its parent, so the image's ParentElement
            // matches the collection it is added to on the next line.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIImgChangeElement(mVCViewTableCell3, item, rowIdxRepeaterChanges);
            mVCViewTableCell3.ChildElements.Add(imgChange);
            return mVCViewTableCell3;
        }
        #endregion
    }
}
#pragma warning restore 1591
