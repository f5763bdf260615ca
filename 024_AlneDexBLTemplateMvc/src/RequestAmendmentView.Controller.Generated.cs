#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc {
    namespace Tendering.Controllers.Generated {
        using System.Collections.Generic;

        using System.Linq;


        using System.ComponentModel.DataAnnotations;





        using System.Security.Cryptography;


        using System.Web;

        using System.Web.Mvc;

        using Newtonsoft.Json;

        using Tendering = AlneDex.Mvc.Marketplace.Tendering;

        using Fenlalio.CommonLibrary.Collections;

        using Fenlalio.CommonLibrary.EntitiesBase;

        using Fenlalio.CommonLibrary.EntitiesBase.Flow;

        using Fenlalio.CommonLibrary.EntityCommons.Generated;

        using Fenlalio.ConfigurationFW.Services;

        using Fenlalio.CommonLibrary.Authentication;

        using Fenlalio.Translator.Services.Contracts;

        using Fenlalio.Translator.Services.Contracts.Faults;

        using Fenlalio.CommonLibrary.Common;

        using Fenlalio.CommonLibrary.Controls;

        using Fenlalio.CommonLibrary.Controls.Context;

        using Fenlalio.CommonLibrary.Services;

        using Fenlalio.CommonLibrary.Services.Contracts;

        using Fenlalio.CommonLibrary.Services.Contracts.Encoders;

        using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;

        using Fenlalio.CommonLibrary.Traceability;

        using Fenlalio.Configuration.Common;

        using Fenlalio.Configuration.Common.Faults;

        using Fenlalio.CommonLibrary.DocumentsManager;

        using Fenlalio.CommonLibrary.MvcLib;

        using Fenlalio.CommonLibrary.MvcLib.Controllers;

        using Fenlalio.CommonLibrary.MvcLib.Extensions;

        using Fenlalio.CommonLibrary.MvcLib.Forms;

        using Fenlalio.CommonLibrary.MvcLib.TreeModel;

        using Fenlalio.BI.MvcLib.Controllers;

        using Fenlalio.CommonLibrary.MvcLib.Expressions;

        using Fenlalio.CommonLibrary.MvcLib.BusinessControl;

        using Fenlalio.CommonLibrary.MvcLib.ViewElements;

        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

        using Fenlalio.CommonLibrary.MvcLib.ViewControlls;

        using Fenlalio.CommonLibrary.MetaModels;

        using Fenlalio.CommonLibrary.MetaModels.Context;

        using Fenlalio.CommonLibrary.Helpers;

        using AlneDex.BLTemplate.Services.Contracts.PopulationObjects;

        using AlneDex.BLTemplate.Services.Contracts.PopulationObjects.ParameterObjects;

        using AlneDex.BLTemplate.Services.Contracts.PopulationObjects.ReturnObjects;

        using AlneDex.BLTemplate.Services.Contracts.Providers;

        using AlneDex.BLTemplate.Services.Contracts.TransferObjects;

        using AlneDex.BLTemplate.Services.Contracts.Constants;

        using AlneDex.BLTemplate.MetaModel;

        using AlneDex.BLTemplate.MetaModel.Entities.Abstractions;

        using AlneDex.BLTemplate.Mvc.Models.ViewModels.Generic;

        using AlneDex.BLTemplate.ServiceConfiguration;

        using AlneDex.BLTemplate.Mvc.Tendering.Models;

        /// <summary>
        ///  Controller class for view RequestAmendmentView
        /// </summary>
        public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<RequestAmendmentViewModel> {
            /// <summary>
            /// Builds one Comprehensive Early Childhood Care log row for the repeater item at
            /// rowIdxRepeaterChanges. Index 3, for example, yields the Id
            /// "..._trComprehensiveEarlyChildhoodCareLog_3", and the child cells extend that same
            /// prefix.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableRow() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                // The cell collection has to exist before the Add calls below. The cells keep the
                // order in which they are added.
                container.Cells = new MVCViewTableCellCollection();
                // The icon cell is added first, then the message cell, so the icon sits ahead of
                // the message in the row. Both builders receive this row as their parent along
                // with the same item and index.
                var elComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIco = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoElement(container, item, rowIdxRepeaterChanges);
                container.Cells.Add(elComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIco);
                var elComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsg = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsgElement(container, item, rowIdxRepeaterChanges);
                container.Cells.Add(elComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsg);
                return container;
            }

            /// <summary>
            /// Builds the icon cell, whose Id is the row Id plus
            /// "_tdComprehensiveEarlyChildhoodCareIco". With index 3 that is
            /// "..._Log_3_tdComprehensiveEarlyChildhoodCareIco".
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareIco", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                // The child collection is created here because the cell starts without one and the
                // image is added to it next.
                container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var imgComprehensiveEarlyChildhoodCareIcoImgChange = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoImgChangeElement(container, item, rowIdxRepeaterChanges);
                container.ChildElements.Add(imgComprehensiveEarlyChildhoodCareIcoImgChange);
                return container;
            }

            /// <summary>
            /// Builds the change-marker image. Its Source comes from GenerateContentUrl applied to
            /// a fixed relative path, so the icon is the same on every row whatever the item's
            /// values are.
            /// </summary>
            public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoImgChangeElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var element = new MVCViewImage() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareIco_imgImgChange", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };
                return element;
            }

            /// <summary>
            /// Builds the message cell, with the row Id plus
            /// "_tdComprehensiveEarlyChildhoodCareMsg" as its Id. Its only child is the text span
            /// built by InitializeComprehensiveEarlyChildhoodCareTextElement.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsgElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareMsg", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span gets this cell as parent, but its own Id does not use the cell's path.
                // It is built only from "spnComprehensiveEarlyChildhoodCareText_" and the row
                // index.
                var spnComprehensiveEarlyChildhoodCareText = InitializeComprehensiveEarlyChildhoodCareTextElement(container, item, rowIdxRepeaterChanges);
                container.ChildElements.Add(spnComprehensiveEarlyChildhoodCareText);
                return container;
            }

            /// <summary>
            /// Builds the span that describes the change. Placeholder {0} takes item.Value.OldValue
            /// and {1} takes item.Value.NewValue. Both are passed as value wrappers rather than
            /// strings, so formatting is left to the wrapper.
            /// </summary>
            public virtual MVCViewSpan InitializeComprehensiveEarlyChildhoodCareTextElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                // HelpText and Title share this one formatter instance. Text below gets a separate
                // formatter with the same format string and the same two values, so a change to
                // one format string does not reach the other.
                var textFormatter = new StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper(@"The budget origin field 'Comprehensive Early Childhood Care - CECC' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>() {
                        item.Value.OldValue,
                        item.Value.NewValue
                    }
                };
                // With index 3 the span Id is "spnComprehensiveEarlyChildhoodCareText_3". Nothing
                // else in the Id separates it from other rows, so the index is what keeps it
                // unique.
                var element = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnComprehensiveEarlyChildhoodCareText@") {
                    Controller = this,
                    Id = string.Format("spnComprehensiveEarlyChildhoodCareText_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = textFormatter,
                    Title = textFormatter,
                    Text = new StringFormatValueWrapper() {
                        FormatString = new StringValueWrapper(@"The budget origin field 'Comprehensive Early Childhood Care - CECC' changed from '{0}' to '{1}'"),
                        Values = new CustomList<IValueWrapper<string>>() {
                            item.Value.OldValue,
                            item.Value.NewValue
                        }
                    }
                };
                var span = element;
                // Text was assigned a StringFormatValueWrapper just above, so this branch runs for
                // every span this method builds.
                if ((span.Text is StringFormatValueWrapper)) {
                    // Holds one entry per placeholder, in placeholder order: old value first, then
                    // new value. Each entry has an empty Name. Its Value is the ToString of the
                    // wrapped value, or an empty string when HasValue is false. For example, an
                    // old value with no value and a new value of 5 give
                    // [{Name:"",Value:""},{Name:"",Value:"5"}].
                    var sentenceValues = new List<object>() {
                        new {
                            Name = string.Empty,
                            Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                        },
                        new {
                            Name = string.Empty,
                            Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                        }
                    };
                    // The entries are serialized by JsonHelper.SerializeToHtmlAttribute into the
                    // span's data-sentencevalues attribute. This puts the raw old and new values
                    // in the markup next to the formatted sentence.
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                return element;
            }

            /// <summary>
            /// Builds a General Royalty System Check log row for the item at rowIdxRepeaterChanges.
            /// It follows the same layout and Id scheme as the early-childhood-care row, with the
            /// "rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_" prefix.
            /// </summary>
            public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableRow() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                // As in the other row, the cell collection is created before anything is added.
                // The icon cell goes in before the message cell.
                container.Cells = new MVCViewTableCellCollection();
                var elGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoElement(container, item, rowIdxRepeaterChanges);
                container.Cells.Add(elGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIco);
                var elGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsgElement(container, item, rowIdxRepeaterChanges);
                container.Cells.Add(elGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsg);
                return container;
            }

            /// <summary>
            /// Builds the icon cell for this row. Its Id is the row Id plus
            /// "_tdGeneralRoyaltySystemCheckIco", e.g.
            /// "..._trGeneralRoyaltySystemCheckLog_3_tdGeneralRoyaltySystemCheckIco" for index 3.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckIco", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                // The child collection must exist before the image is added to it.
                container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var imgGeneralRoyaltySystemCheckIcoImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoImgChangeElement(container, item, rowIdxRepeaterChanges);
                container.ChildElements.Add(imgGeneralRoyaltySystemCheckIcoImgChange);
                return container;
            }

            /// <summary>
            /// Builds the same fixed pencil image used for the other field, under an Id unique to
            /// this row and cell. Rows with different indexes therefore never share an element Id.
            /// </summary>
            public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoImgChangeElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var element = new MVCViewImage() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckIco_imgImgChange", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };
                return element;
            }

            /// <summary>
            /// Builds the message cell for this row, with Id row Id plus
            /// "_tdGeneralRoyaltySystemCheckMsg". Its only child is the span returned by
            /// InitializeGeneralRoyaltySystemCheckTextElement.
            /// </summary>
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsgElement(MVCViewElement parent, Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
                var container = new MVCViewTableCell() {
                    Controller = this,
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckMsg", rowIdxRepeaterChanges),
                    ParentElement = parent
                };
                // Created before the span is added, as in every container built here.
                container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The same item and row index are passed down, so the span's text and Id refer to
                // the same repeater entry as the row that holds it.
                var spnGeneralRoyaltySystemCheckText = InitializeGeneralRoyaltySystemCheckTextElement(container, item, rowIdxRepeaterChanges);
                container.ChildElements.Add(spnGeneralRoyaltySystemCheckText);
                return container;
            }
    
		}
	}
}
#pragma warning restore 1591
