/*
 * Lazily builds the maintenance cell of the admin dashboard's more-options table and the elements
 * inside it. Each initializer creates its element only while the backing field is still null and
 * gives it this controller, a fixed Id and a parent element; later calls return without doing
 * anything. The cell initializer creates the cell first, then calls each child initializer in turn
 * and appends the resulting field to the cell's child collection, so the order of those calls is
 * the order of the children. Labels and spans whose text is a format wrapper also get their format
 * values written to a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;


using AlneDex.Mvc;
using AlneDex.Mvc.Controllers;

using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Resources;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Abstract definition of the AdminDashboardControllerGenerated class
    /// </summary>
	public abstract partial class AdminDashboardControllerGenerated: CommunityControllerBase<AdminDashboardModel> {
        #region "Elements Initializers"
        /// <summary>
        /// Builds the maintenance cell and fills it with the maintenance label, help-text span and
        /// management links, with separator elements between them. It can be called any number of
        /// times, but the children are added only on the first call, when the cell field is still
        /// null.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellElement() {
            if (_tdMaintenance_MoreOptionsItemsCell == null) {
                // ParentElement takes whatever the row field holds at this moment. If the row has
                // not been initialized yet, the cell keeps a null parent, because later calls skip
                // this whole block.
                _tdMaintenance_MoreOptionsItemsCell = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = @"tdMaintenance_MoreOptionsItemsCell", 
                    CssClass = @"MoreOptionsItemsCell",
                    ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1
                };
				
				// The collection is created only inside the null guard, together with the cell, so
				// repeated calls never add a child twice.
				_tdMaintenance_MoreOptionsItemsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                
                // The cell field is already assigned at this point, so each child initializer can
                // use it as ParentElement. If a child initializer had been called on its own
                // before the cell existed, that child would keep a null parent, since its own
                // guard stops it from being rebuilt.
                InitializeMaintenanceGenElement();
				// The field is added after its initializer has run. If the element was created
				// earlier, that existing instance is added rather than a new one.
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lblMaintenanceGen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId0Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId0);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenance_SpanHelpTextLabel1Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId1Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId1);
				
                // From here on the pattern repeats: each link is preceded by a separator, and the
                // position of an Add call is the position of that element in the cell.
                InitializeSystemAdministratorsManagementP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkSystemAdministratorsManagementP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId2Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId2);
				
                InitializeIPListSystemManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkIPListSystemManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellIPListSystemManagementBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkIPListSystemManagementBreakLine);
				
                InitializeBatchInputManagementP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkBatchInputManagementP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId3Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId3);
				
                InitializeConsoleManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkConsoleManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId4Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId4);
				
                InitializeLanguagesManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkLanguagesManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId5Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId5);
				
                InitializeSupportDateManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkSupportDateManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId6Element();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId6);
				
                InitializeReferenceDataManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkReferenceDataManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellReferenceDataManagementBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkReferenceDataManagementBreakLine);
				
                InitializeEventNotificationManagementLinkP3GenElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkEventNotificationManagementLinkP3Gen);
				
                InitializeMaintenance_MoreOptionsItemsCellTemplateManagementLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkTemplateManagementLinkBreakLine);
				
                InitializeTemplateManagementLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkTemplateManagementLink);
				
                InitializeMaintenance_MoreOptionsItemsCellContentManagementLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkContentManagementLinkBreakLine);
				
                InitializeContentManagementLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkContentManagementLink);
				
                InitializeMaintenance_MoreOptionsItemsCellCompanyRegistrationConfirmationManagementLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkCompanyRegistrationConfirmationManagementLinkBreakLine);
				
                InitializeCompanyRegistrationConfirmationManagementLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkCompanyRegistrationConfirmationManagementLink);
				
                InitializeMaintenance_MoreOptionsItemsCellCategoriesGroupsManagementLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkCategoriesGroupsManagementLinkBreakLine);
				
                InitializeCategoriesGroupsManagementLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkCategoriesGroupsManagementLink);
				
                InitializeMaintenance_MoreOptionsItemsCellDocumentsTypeManagerLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkDocumentsTypeManagerLinkBreakLine);
				
                InitializeDocumentsTypeManagerLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkDocumentsTypeManagerLink);
				
                InitializeMaintenance_MoreOptionsItemsCellPublicityAmendmentLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkPublicityAmendmentLinkBreakLine);
				
                InitializePublicityAmendmentManagerLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkPublicityAmendmentManagerLink);
				
                InitializeMaintenance_MoreOptionsItemsCellPageRedirectionManagerLinkBreakLineElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_tdMaintenance_MoreOptionsItemsCellBrkPageRedirectionManagerLinkBreakLine);
				
                // The page-redirection link is the last child. Anything added after this line
                // would render after it, and only on the first call.
                InitializePageRedirectionManagerLinkElement();
				_tdMaintenance_MoreOptionsItemsCell.ChildElements.Add(_lnkPageRedirectionManagerLink);
				
				
            }
        }
        
        /// <summary>
        /// Creates the "Maintenance" heading label once and attaches it to the maintenance cell.
        /// The cell field is read at construction time, so the label should be initialized through
        /// the cell initializer.
        /// </summary>
        public virtual void InitializeMaintenanceGenElement() {
            if (_lblMaintenanceGen == null) {
                // A single wrapper object is shared by HelpText, Title and Text, so all three show
                // the same value.
                var generatedWrapper_SpnMaintenance_LabelGen = new StringValueWrapper(@"Maintenance");
                _lblMaintenanceGen = new MVCViewLabel(@"Community.Common.AdminDashboard.lblMaintenanceGen") {
					Controller = this, 
                    Id = @"lblMaintenanceGen", 
                    CssClass = @"MoreOptionsLabel",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                    HelpText = generatedWrapper_SpnMaintenance_LabelGen,
                    Title = generatedWrapper_SpnMaintenance_LabelGen,
                    Text = generatedWrapper_SpnMaintenance_LabelGen
                    
                };
                // This branch runs only when the text is a format wrapper. It turns each format
                // value into a key/value pair for client-side use.
                if (_lblMaintenanceGen.Text is StringFormatValueWrapper) {
                    var __jsonFormatedValues = new List<object>();
                    var generatedWrapper = _lblMaintenanceGen.Text as StringFormatValueWrapper;
                    foreach(var val in generatedWrapper.Values) {
                        // Key is always empty, and a value without HasValue becomes an empty
                        // string. For example, values (set "3", unset) become [{Key:"",
                        // Value:"3"}, {Key:"", Value:""}], so the list keeps one entry per value
                        // in the same order.
                        __jsonFormatedValues.Add(new {
                            Key = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    // The list is serialized by JsonHelper into a form suitable for an HTML
                    // attribute. Assigning by key replaces any earlier data-sentencevalues
                    // attribute on the label.
                    _lblMaintenanceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonFormatedValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the first separator inside the cell. Its Id is the cell Id, an underscore and
        /// the element name, so it stays unique among the cell's children.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId0Element() {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId0 == null) {
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId0 = new MVCViewBreakline(null) {
					Controller = this, 
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId0",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
            }
        }
        
        /// <summary>
        /// Creates the help-text span once, with the HelpText CSS class and the maintenance cell as
        /// its parent.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenance_SpanHelpTextLabel1Element() {
            if (_tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1 == null) {
                _tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1 = new MVCViewSpan(null) {
					Controller = this, 
                    Id = @"tdMaintenance_MoreOptionsItemsCell_spnMaintenance_SpanHelpTextLabel1", 
                    CssClass = @"HelpText",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
                // Text is assigned after construction instead of in the initializer, and it starts
                // as an empty string. The format check below therefore looks at this assigned
                // wrapper.
                _tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text = new StringValueWrapper(@"");
                // Same serialization as for the label: each format value becomes an entry with an
                // empty Key, and a missing value becomes an empty string. The result goes into the
                // span's data-sentencevalues attribute.
                if (_tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text is StringFormatValueWrapper) {
                    var __jsonFormatedValues = new List<object>();
                    var generatedWrapper = _tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Text as StringFormatValueWrapper;
                    foreach(var val in generatedWrapper.Values) {
                        __jsonFormatedValues.Add(new {
                            Key = string.Empty,
                            Value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _tdMaintenance_MoreOptionsItemsCellSpnMaintenance_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__jsonFormatedValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the separator between the help-text span and the system-administrators link. It
        /// follows the same Id convention as the first separator and is built only while its field
        /// is null.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId1Element() {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId1 == null) {
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId1 = new MVCViewBreakline(null) {
					Controller = this, 
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId1",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell
                };
            }
        }
        #endregion
	}
}
