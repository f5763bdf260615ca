/*
 * Lazily builds the contents of the marketplace more-options cell on the dashboard controller:
 * separator breaklines and links, each link redirecting to the Index action of a management
 * controller in another area. Every method checks its own backing field and builds and configures
 * its element only while that field is null, so a repeated call does nothing. Each element takes
 * the current value of the _tdMarketplace_MoreOptionsItemsCell field as its parent, and each link
 * reads Model.CurrentUrl and Model.CurrentPageName while it is built, so the cell and the model
 * should be set before these methods run. After its click trigger is attached, each link passes
 * its controller-action key and itself to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        /// <summary>
        /// Creates a breakline inside the more-options cell; the breakline methods in this file
        /// differ only in their backing field and Id suffix.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId2Element()
        {
            // The guard makes the method idempotent: once the field holds an element, later calls
            // neither rebuild it nor change its parent or Id.
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId2 == null)
            {
                // The Id is the parent cell's id plus a suffix. ParentElement copies whatever the
                // cell field holds right now, so if the cell is still null the breakline keeps a
                // null parent, and the guard stops this method from setting it again later.
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId2",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }

        /// <summary>
        /// Builds the link to administrative dossier template management. Every link method in this
        /// file follows the same steps: create the link, optionally attach sentence values, add a
        /// redirect trigger, then pass the action key to GetServiceActionConfiguration.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentDossiersP3GenElement()
        {
            // Everything below, including the trigger and the configuration call, runs only on the
            // first call while the field is null, so the link never gets a second OnClick trigger.
            if(_lnkAdministrativeDocumentDossiersP3Gen == null)
            {
                // The label is built once and handed to HelpText, Title and Text, so all three
                // start out with the same wording.
                var text = new StringValueWrapper("Administrative Document Dossiers");
                // The constructor takes a dotted name that ends in the link's own Id; the Id
                // property set below is only that last segment.
                _lnkAdministrativeDocumentDossiersP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkAdministrativeDocumentDossiersP3Gen")
                {
                    Controller = this,
                    Id = "lnkAdministrativeDocumentDossiersP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(()=>
                        {
                            // The delegate always returns false, so the link is never marked to
                            // open in a new window. It is wrapped because OpenInNewWindow takes a
                            // DelegateValueWrapper<bool> rather than a plain bool.
                            return false;
                        }),
                    };
                // The is test matches StringFormatValueWrapper and any type derived from it; for
                // any other wrapper type no data-sentencevalues attribute is set.
                if (_lnkAdministrativeDocumentDossiersP3Gen.Text is StringFormatValueWrapper)
                {
                    var data = new List<Object>();
                    var sfv = _lnkAdministrativeDocumentDossiersP3Gen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty key. An unset value is
                    // written as an empty string rather than dropped. For example, three values
                    // where only the second is unset give three entries with the middle value
                    // empty, so entry positions stay aligned with the format's values.
                    foreach (var rawValues in sfv.Values)
                    {
                        data.Add(new
                        {
                            key = string.Empty,
                            value = rawValues.HasValue ? rawValues.Value : string.Empty,
                        });
                    }

                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value at that key.
                    _lnkAdministrativeDocumentDossiersP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // A click redirects to AdministrativeDossierTemplateManagement.Index in the
                // Administrativedocuments area. The release name is Community for every link in
                // this file.
                _lnkAdministrativeDocumentDossiersP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                        AreaName = "Administrativedocuments",
                        ControllerName = "AdministrativeDossierTemplateManagement",
                        ActionName = "Index",
                        ReleaseName = "Community",
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    // prevCtxUrl and prevCtxLbl pass this page's URL and name to
                                    // the target. Both are read from Model now, while the trigger
                                    // is built, not at click time, and a null Model throws a
                                    // NullReferenceException here.
                                    Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName
                                }
                            }),
                });
                // The key is the trigger's ControllerName and ActionName joined by a dot. If the
                // redirect target changes, change this key with it.
                this.GetServiceActionConfiguration(new List<String> { "AdministrativeDossierTemplateManagement.Index", }, _lnkAdministrativeDocumentDossiersP3Gen);
            }
        }

        /// <summary>
        /// Second separator, built the same way as the first; it gets only its own field and the
        /// DummyId3 suffix.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId3Element()
        {
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId3 == null)
            {
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId3 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId3",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }

        /// <summary>
        /// Builds the link to operation type management, following the same steps as the dossier
        /// link.
        /// </summary>
        public virtual void InitializeBusinessOperationTypesLinkP3GenElement()
        {
            if(_lnkBusinessOperationTypesLinkP3Gen == null)
            {
                // Only this label, the element name and Id, and the redirect target set this link
                // apart from the other links in the cell.
                var text = new StringValueWrapper("Business Operation Types");
                _lnkBusinessOperationTypesLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkBusinessOperationTypesLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkBusinessOperationTypesLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(()=>
                        {
                            return false;
                        }),
                    };
                // This branch sets the attribute only when Text is a StringFormatValueWrapper or
                // derives from it. Each value's HasValue decides between its Value and an empty
                // string.
                if (_lnkBusinessOperationTypesLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var data = new List<Object>();
                    var sfv = _lnkBusinessOperationTypesLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (var rawValues in sfv.Values)
                    {
                        data.Add(new
                        {
                            key = string.Empty,
                            value = rawValues.HasValue ? rawValues.Value : string.Empty,
                        });
                    }

                    _lnkBusinessOperationTypesLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Targets OperationTypeManagement.Index in the Operations area, with the same two
                // context arguments as every other link in the cell.
                _lnkBusinessOperationTypesLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                        AreaName = "Operations",
                        ControllerName = "OperationTypeManagement",
                        ActionName = "Index",
                        ReleaseName = "Community",
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName
                                }
                            }),
                });
                // The single key here matches ControllerName and ActionName above; the call sits
                // inside the null guard, so it runs once per link.
                this.GetServiceActionConfiguration(new List<String> { "OperationTypeManagement.Index", }, _lnkBusinessOperationTypesLinkP3Gen);
            }
        }

        /// <summary>
        /// Third separator; as with the others, its parent is taken from the cell field at the
        /// moment of the call.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId4Element()
        {
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId4 == null)
            {
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId4 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId4",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }

        /// <summary>
        /// Builds the link to company type management, with the shared CSS class used by every link
        /// in the cell.
        /// </summary>
        public virtual void InitializeCompanyTypesLinkP3GenElement()
        {
            if(_lnkCompanyTypesLinkP3Gen == null)
            {
                var text = new StringValueWrapper("Company Types");
                _lnkCompanyTypesLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkCompanyTypesLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkCompanyTypesLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(()=>
                        {
                            return false;
                        }),
                    };
                // When the branch runs, the attribute is rebuilt from the wrapper's current
                // Values, so an empty Values list produces a serialized empty list rather than no
                // attribute.
                if (_lnkCompanyTypesLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var data = new List<Object>();
                    var sfv = _lnkCompanyTypesLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (var rawValues in sfv.Values)
                    {
                        data.Add(new
                        {
                            key = string.Empty,
                            value = rawValues.HasValue ? rawValues.Value : string.Empty,
                        });
                    }

                    _lnkCompanyTypesLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // The link shares the Companies area with the company type profile link but goes
                // to CompanyTypeManagement.
                _lnkCompanyTypesLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeManagement",
                        ActionName = "Index",
                        ReleaseName = "Community",
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    // The URL and page name are read when the trigger is built; if
                                    // the model changes afterwards, the link keeps the earlier
                                    // values.
                                    Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName
                                }
                            }),
                });
                // The key must stay in step with the trigger's ControllerName and ActionName.
                this.GetServiceActionConfiguration(new List<String> { "CompanyTypeManagement.Index", }, _lnkCompanyTypesLinkP3Gen);
            }
        }

        /// <summary>
        /// Fourth separator, built by the same guarded pattern; calling it again has no effect.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId5Element()
        {
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId5 == null)
            {
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId5 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId5",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }

        /// <summary>
        /// Builds the link to company type profile management in the Companies area.
        /// </summary>
        public virtual void InitializeCompanyTypeProfilesLinkP3GenElement()
        {
            if(_lnkCompanyTypeProfilesLinkP3Gen == null)
            {
                var text = new StringValueWrapper("Company Type Profiles");
                _lnkCompanyTypeProfilesLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkCompanyTypeProfilesLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkCompanyTypeProfilesLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(()=>
                        {
                            return false;
                        }),
                    };
                // The branch and attribute key are the same as in the other links; only the link
                // field being read differs.
                if (_lnkCompanyTypeProfilesLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var data = new List<Object>();
                    var sfv = _lnkCompanyTypeProfilesLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (var rawValues in sfv.Values)
                    {
                        data.Add(new
                        {
                            key = string.Empty,
                            value = rawValues.HasValue ? rawValues.Value : string.Empty,
                        });
                    }

                    _lnkCompanyTypeProfilesLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Redirects to CompanyTypeProfileManagement.Index, passing the same two context
                // arguments.
                _lnkCompanyTypeProfilesLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                        AreaName = "Companies",
                        ControllerName = "CompanyTypeProfileManagement",
                        ActionName = "Index",
                        ReleaseName = "Community",
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName
                                }
                            }),
                });
                // Passes the one matching controller-action key together with the link.
                this.GetServiceActionConfiguration(new List<String> { "CompanyTypeProfileManagement.Index", }, _lnkCompanyTypeProfilesLinkP3Gen);
            }
        }

        /// <summary>
        /// The 51 suffix is only part of this breakline's field name and Id; nothing in the method
        /// orders it against the DummyId5 or DummyId6 breaklines.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId51Element()
        {
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId51 == null)
            {
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId51 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId51",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }

        /// <summary>
        /// Builds the link to contract notice management. Its click target is in the Tendering
        /// area, unlike the other links here.
        /// </summary>
        public virtual void InitializeContractNoticeManagementLinkP3GenElement()
        {
            if(_lnkContractNoticeManagementLinkP3Gen == null)
            {
                var text = new StringValueWrapper("Contract Notice Management");
                _lnkContractNoticeManagementLinkP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkContractNoticeManagementLinkP3Gen")
                {
                    Controller = this,
                    Id = "lnkContractNoticeManagementLinkP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(()=>
                        {
                            return false;
                        }),
                    };
                // As in the other links, the attribute is added only when the Text wrapper passes
                // this type test.
                if (_lnkContractNoticeManagementLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var data = new List<Object>();
                    var sfv = _lnkContractNoticeManagementLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (var rawValues in sfv.Values)
                    {
                        data.Add(new
                        {
                            key = string.Empty,
                            value = rawValues.HasValue ? rawValues.Value : string.Empty,
                        });
                    }

                    _lnkContractNoticeManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }

                // Redirects to ContractNoticeManagement.Index in the Tendering area; AreaName and
                // ControllerName are set independently, so both must be kept correct.
                _lnkContractNoticeManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                        AreaName = "Tendering",
                        ControllerName = "ContractNoticeManagement",
                        ActionName = "Index",
                        ReleaseName = "Community",
                        Arguments = new MVCViewArgumentCollection(new []
                            {
                                new MVCViewArgument()
                                {
                                    // The same two context arguments are built from the model when
                                    // this trigger is created.
                                    Name = "prevCtxUrl",
                                        Value = this.Model.CurrentUrl
                                },
                                new MVCViewArgument()
                                {
                                    Name = "prevCtxLbl",
                                        Value = this.Model.CurrentPageName
                                }
                            }),
                });
                // The key matches the redirect target above; like the trigger, it is set only on
                // first creation.
                this.GetServiceActionConfiguration(new List<String> { "ContractNoticeManagement.Index", }, _lnkContractNoticeManagementLinkP3Gen);
            }
        }

        /// <summary>
        /// Last separator in the cell. It only creates the element; nothing in this method decides
        /// where it falls among the links.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId6Element()
        {
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId6 == null)
            {
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId6 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId6",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                };
            }
        }
    }
}
