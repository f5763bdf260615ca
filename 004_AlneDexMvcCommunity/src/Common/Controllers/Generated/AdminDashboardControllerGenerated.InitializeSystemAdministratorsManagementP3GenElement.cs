/*
 * Sets up the maintenance "more options" cell of the admin dashboard: six links to management
 * pages and six line-break elements, each built at most once. Every Initialize method checks its
 * own backing field for null and creates the element only then. Calling a method again therefore
 * keeps the first instance, and its OnClick list does not grow. Each element takes
 * _tdMaintenance_MoreOptionsItemsCell as its parent at the moment it is built, so that cell must
 * be set up first or the element gets a null parent. Four of the links also read Model when they
 * are built, so Model must be available before those methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;
using System.Net.Security;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Generated class that contains all properties for specific element.
    /// </summary>
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.AdminDashboardModel>
    {
        /// <summary>
        /// Builds the System Administrators Management link, which redirects to
        /// MembershipAdministrativeUserManagement.Index in the Users area. Because the method is
        /// virtual, a derived controller can replace this whole setup.
        /// </summary>
        public virtual void InitializeSystemAdministratorsManagementP3GenElement()
        {
            // The null check makes the link a single instance per controller object. Without it,
            // each call would build a new link and discard the old one along with its triggers.
            if (_lnkSystemAdministratorsManagementP3Gen == null)
            {
                // One wrapper instance is used for the help text, the title and the visible text,
                // so the three always show the same string.
                var text = new StringValueWrapper(@"System Administrators Management");

                // The CssClass MoreOptionsLink is shared by every link in this cell, so styling
                // for the whole group depends on that one class name. OpenInNewWindow is a
                // delegate that always returns false, so the link opens in the same window.
                _lnkSystemAdministratorsManagementP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkSystemAdministratorsManagementP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkSystemAdministratorsManagementP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Only a StringFormatValueWrapper carries positional values. When Text is any
                // other kind of wrapper, this block is skipped and no data-sentencevalues
                // attribute is written.
                if (_lnkSystemAdministratorsManagementP3Gen.Text is StringFormatValueWrapper)
                {
                    // Holds one entry per format value, in the order in which the formatter yields
                    // them.
                    var sentenceValues = new List<object>();

                    // The as-cast cannot give null here, because the is-test above has already
                    // passed.
                    var formatter = _lnkSystemAdministratorsManagementP3Gen.Text as StringFormatValueWrapper;

                    // An empty Values sequence leaves the list empty, and the attribute is then
                    // set from an empty list.
                    foreach (var txtValue in formatter.Values)
                    {
                        // Condition is always an empty string, and Value falls back to an empty
                        // string when HasValue is false. For example, the values "3" and a missing
                        // one give [{Condition:"",Value:"3"},{Condition:"",Value:""}].
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // on the link under the data-sentencevalues key.
                    _lnkSystemAdministratorsManagementP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Adds a redirect trigger that names its target by area, controller, action and
                // release name rather than by a fixed URL.
                _lnkSystemAdministratorsManagementP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"Users",
                            ControllerName = @"MembershipAdministrativeUserManagement",
                            ActionName = @"Index",
                            ReleaseName = @"Community",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                            {
                                new MVCViewArgument
                                {
                                    // prevCtxUrl and prevCtxLbl pass the dashboard's current URL
                                    // and page name on to the target page. Both are read from
                                    // Model once, when the link is built, not when it is clicked.
                                    Name = @"prevCtxUrl",
                                    Value = Model.CurrentUrl,
                                },
                                new MVCViewArgument
                                {
                                    Name = @"prevCtxLbl",
                                    Value = Model.CurrentPageName,
                                }
                            })
                        }
                    );
                // The key is ControllerName and ActionName joined by a dot. It has to be changed
                // together with the trigger above whenever the target changes.
                GetServiceActionConfiguration(new[] {@"MembershipAdministrativeUserManagement.Index" }, _lnkSystemAdministratorsManagementP3Gen);

            }
        }
        /// <summary>
        /// Adds a line break to the maintenance cell. Like the links, it is created at most once
        /// and takes its parent from the cell field at that time.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId2Element()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId2== null)
            {
                // The constructor receives null, and the element carries only its controller, Id
                // and parent. Its Id is the cell id followed by _brk and a suffix, which keeps it
                // distinct from the other breaks in this cell.
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId2",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
        /// <summary>
        /// Builds the IP's List System Management link. It follows the same steps as the system
        /// administrators link, but targets AdminIpsManagement in the Users area.
        /// </summary>
        public virtual void InitializeIPListSystemManagementLinkP3GenElement()
        {
            if (_lnkIPListSystemManagementLinkP3Gen == null)
            {
                // This text is shared by the help text, title and visible text, just as in the
                // other links.
                var text = new StringValueWrapper(@"IP's List System Management");

                _lnkIPListSystemManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkIPListSystemManagementLinkP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkIPListSystemManagementLinkP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This block only runs if the assigned Text is a formatting wrapper; otherwise the
                // link has no data-sentencevalues attribute.
                if (_lnkIPListSystemManagementLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatter = _lnkIPListSystemManagementLinkP3Gen.Text as StringFormatValueWrapper;

                    // Each format value becomes one entry, and missing values are turned into
                    // empty strings rather than being skipped, so positions are kept.
                    foreach (var txtValue in formatter.Values)
                    {
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    // The serialized list is attached as an HTML data attribute on this link.
                    _lnkIPListSystemManagementLinkP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A single redirect trigger is added, and the null guard above keeps it from being
                // added twice.
                _lnkIPListSystemManagementLinkP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"Users",
                            ControllerName = @"AdminIpsManagement",
                            ActionName = @"Index",
                            ReleaseName = @"Community",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                            {
                                new MVCViewArgument
                                {
                                    // The dashboard's URL and page name are captured from Model at
                                    // build time and sent along as arguments.
                                    Name = @"prevCtxUrl",
                                    Value = Model.CurrentUrl,
                                },
                                new MVCViewArgument
                                {
                                    Name = @"prevCtxLbl",
                                    Value = Model.CurrentPageName,
                                }
                            })
                        }
                    );
                // The key here matches the trigger's ControllerName and ActionName,
                // AdminIpsManagement.Index.
                GetServiceActionConfiguration(new[] {@"AdminIpsManagement.Index" }, _lnkIPListSystemManagementLinkP3Gen);

            }
        }
        /// <summary>
        /// The line break that belongs with the IP list link. Its Id uses the suffix
        /// IPListSystemManagementBreakLine instead of a DummyId number.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellIPListSystemManagementBreakLineElement()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkIPListSystemManagementBreakLine== null)
            {
                // Only the controller, Id and parent are set. Keeping the Id unique within the
                // cell matters, because each break has its own backing field and Id.
                _tdMaintenance_MoreOptionsItemsCellBrkIPListSystemManagementBreakLine = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkIPListSystemManagementBreakLine",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
        /// <summary>
        /// Builds the Batch Input Management link. It targets BatchInputProcessManagement in the
        /// Batchinput area.
        /// </summary>
        public virtual void InitializeBatchInputManagementP3GenElement()
        {
            if (_lnkBatchInputManagementP3Gen == null)
            {
                // The same text instance feeds all three text properties of the link.
                var text = new StringValueWrapper(@"Batch Input Management");

                _lnkBatchInputManagementP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkBatchInputManagementP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkBatchInputManagementP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This is the same formatting check as in the other links. With a non-formatting
                // wrapper, no data attribute is produced.
                if (_lnkBatchInputManagementP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatter = _lnkBatchInputManagementP3Gen.Text as StringFormatValueWrapper;

                    foreach (var txtValue in formatter.Values)
                    {
                        // Entries keep the formatter's order, and any value without HasValue
                        // becomes an empty string.
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    _lnkBatchInputManagementP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the user-management links, this trigger's ReleaseName is CommonLibrary
                // rather than Community. The area is spelled Batchinput and is used exactly as
                // written.
                _lnkBatchInputManagementP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"Batchinput",
                            ControllerName = @"BatchInputProcessManagement",
                            ActionName = @"Index",
                            ReleaseName = @"CommonLibrary",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                            {
                                new MVCViewArgument
                                {
                                    // The dashboard's current URL and page name are read from
                                    // Model now and passed to the batch input page.
                                    Name = @"prevCtxUrl",
                                    Value = Model.CurrentUrl,
                                },
                                new MVCViewArgument
                                {
                                    Name = @"prevCtxLbl",
                                    Value = Model.CurrentPageName,
                                }
                            })
                        }
                    );
                // The key BatchInputProcessManagement.Index mirrors the trigger's controller and
                // action names.
                GetServiceActionConfiguration(new[] {@"BatchInputProcessManagement.Index" }, _lnkBatchInputManagementP3Gen);

            }
        }
        /// <summary>
        /// A further line break in the maintenance cell, built once, with the suffix DummyId3 in
        /// its Id.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId3Element()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId3== null)
            {
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId3 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId3",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
        /// <summary>
        /// Builds the Console Management link. It redirects to Dashboard.Index in the Core area
        /// under the ManagementConsole release.
        /// </summary>
        public virtual void InitializeConsoleManagementLinkP3GenElement()
        {
            if (_lnkConsoleManagementLinkP3Gen == null)
            {
                // One wrapper is shared by the help text, title and text.
                var text = new StringValueWrapper(@"Console Management");

                _lnkConsoleManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkConsoleManagementLinkP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkConsoleManagementLinkP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The optional data-sentencevalues step is the same as in the other links.
                if (_lnkConsoleManagementLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatter = _lnkConsoleManagementLinkP3Gen.Text as StringFormatValueWrapper;

                    foreach (var txtValue in formatter.Values)
                    {
                        // Missing format values become empty strings, so the JSON array keeps one
                        // slot per value.
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    _lnkConsoleManagementLinkP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This trigger has no Arguments collection. No prevCtxUrl or prevCtxLbl is sent,
                // and this method does not read Model.
                _lnkConsoleManagementLinkP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"Core",
                            ControllerName = @"Dashboard",
                            ActionName = @"Index",
                            ReleaseName = @"ManagementConsole"
                        }
                    );
                // The key Dashboard.Index is derived from the trigger's ControllerName and
                // ActionName.
                GetServiceActionConfiguration(new[] {@"Dashboard.Index" }, _lnkConsoleManagementLinkP3Gen);

            }
        }
        /// <summary>
        /// A further line break in the maintenance cell, built once, with the suffix DummyId4 in
        /// its Id.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId4Element()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId4== null)
            {
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId4 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId4",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
        /// <summary>
        /// Builds the Languages Management link. It redirects to TranslationManagement.Index in the
        /// Core area under the Translator release.
        /// </summary>
        public virtual void InitializeLanguagesManagementLinkP3GenElement()
        {
            if (_lnkLanguagesManagementLinkP3Gen == null)
            {
                // The shared text wrapper keeps the help text, title and visible text identical.
                var text = new StringValueWrapper(@"Languages Management");

                _lnkLanguagesManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkLanguagesManagementLinkP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkLanguagesManagementLinkP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // The data attribute is written only when Text is a formatting wrapper.
                if (_lnkLanguagesManagementLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatter = _lnkLanguagesManagementLinkP3Gen.Text as StringFormatValueWrapper;

                    foreach (var txtValue in formatter.Values)
                    {
                        // An entry is added for every format value, with empty strings standing in
                        // for values that are not present.
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    _lnkLanguagesManagementLinkP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Like the console link, this trigger passes no context arguments, so the target
                // gets no return URL or label from the dashboard.
                _lnkLanguagesManagementLinkP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"Core",
                            ControllerName = @"TranslationManagement",
                            ActionName = @"Index",
                            ReleaseName = @"Translator"
                        }
                    );
                // The key TranslationManagement.Index matches the trigger's controller and action
                // names.
                GetServiceActionConfiguration(new[] {@"TranslationManagement.Index" }, _lnkLanguagesManagementLinkP3Gen);

            }
        }
        /// <summary>
        /// A further line break in the maintenance cell, built once, with the suffix DummyId5 in
        /// its Id.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId5Element()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId5== null)
            {
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId5 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId5",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
        /// <summary>
        /// Builds the link whose visible text is Support Data Management. It redirects to
        /// SupportDataManagement in the SupportData area under the Community release.
        /// </summary>
        public virtual void InitializeSupportDateManagementLinkP3GenElement()
        {
            if (_lnkSupportDateManagementLinkP3Gen == null)
            {
                // The displayed text is taken from this literal, not from the method or field
                // name.
                var text = new StringValueWrapper(@"Support Data Management");

                // The element Id and the field name are the ones the rest of the class uses to
                // find this link, so changing them affects every place that refers to them.
                _lnkSupportDateManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkSupportDateManagementLinkP3Gen")
                {
                    Controller = this, 
                    Id = @"lnkSupportDateManagementLinkP3Gen", 
                    CssClass = @"MoreOptionsLink", 
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell, 
                    HelpText = text, 
                    Title = text, 
                    Text = text, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // This is the same optional formatting step as in the other links.
                if (_lnkSupportDateManagementLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var formatter = _lnkSupportDateManagementLinkP3Gen.Text as StringFormatValueWrapper;

                    foreach (var txtValue in formatter.Values)
                    {
                        // Every format value gives one entry, with an empty Value when the value
                        // is not present.
                        sentenceValues.Add(new { Condition = string.Empty, Value = txtValue.HasValue ? txtValue.Value : string.Empty });
                    }
                    _lnkSupportDateManagementLinkP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger carries the dashboard's URL and page name, so the target page
                // receives the same context as the other argument-passing links.
                _lnkSupportDateManagementLinkP3Gen.OnClick.Add
                    (
                        new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            AreaName = @"SupportData",
                            ControllerName = @"SupportDataManagement",
                            ActionName = @"Index",
                            ReleaseName = @"Community",
                            Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                            {
                                new MVCViewArgument
                                {
                                    // Both argument values come from Model at build time, and a
                                    // later change to Model does not reach this already-built
                                    // link.
                                    Name = @"prevCtxUrl",
                                    Value = Model.CurrentUrl,
                                },
                                new MVCViewArgument
                                {
                                    Name = @"prevCtxLbl",
                                    Value = Model.CurrentPageName,
                                }
                            })
                        }
                    );
                // The key SupportDataManagement.Index must follow any change to the trigger's
                // ControllerName or ActionName.
                GetServiceActionConfiguration(new[] {@"SupportDataManagement.Index" }, _lnkSupportDateManagementLinkP3Gen);

            }
        }
        /// <summary>
        /// A further line break in the maintenance cell, built once, with the suffix DummyId6 in
        /// its Id.
        /// </summary>
        public virtual void InitializeMaintenance_MoreOptionsItemsCellMaintenanceDummyId6Element()
        {
            if (_tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId6== null)
            {
                // As with the other breaks, the parent comes from
                // _tdMaintenance_MoreOptionsItemsCell as it stands when this runs.
                _tdMaintenance_MoreOptionsItemsCellBrkMaintenanceDummyId6 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = @"tdMaintenance_MoreOptionsItemsCell_brkMaintenanceDummyId6",
                    ParentElement = _tdMaintenance_MoreOptionsItemsCell,
                };
            }
        }
    }
}
