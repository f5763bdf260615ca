/*
 * Builds, on first use, the view-element tree for one table cell of the admin dashboard's options
 * panel: a label, an empty help-text span and a list of links, each entry preceded by a line
 * break. Every Initialize method shown here checks its backing field for null and creates the
 * element only then, setting its controller, id, CSS class and parent, so repeated calls reuse the
 * existing instance. The cell method assigns the cell field before calling the child initializers,
 * because the children shown here read that field as their ParentElement. Text elements whose Text
 * is a StringFormatValueWrapper get its values written as JSON into a data-sentencevalues
 * attribute. The administrative document templates link also gets a redirect trigger carrying the
 * current URL and page name, and is passed with its action key to GetServiceActionConfiguration.
 */
using AlneDex.Mvc.Community.Common.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Security;
using System;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// The generated Controller class for this page (that inherits from CommunityControllerBase) of the generated UI code.
    ///             This class is the generated part of the page responsible for handling the GUI presentation layer realization of Admin dashboard
    /// </summary>
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AdminDashboardModel>
    {
        /// <summary>
        /// Initializes the Marketplace_MoreOptionsItemsCell (System.Web.UI.WebControls.TableCell) element.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellElement()
        {
            // The null guard makes this method idempotent: a second call returns at once, so the
            // child list is neither rebuilt nor filled with duplicate entries.
            if (_tdMarketplace_MoreOptionsItemsCell == null)
            {
                // The cell goes into its field before any child is initialized, so the child
                // initializers see a non-null parent. ParentElement takes whatever the row field
                // holds at this moment; if that row has not been created yet, the cell keeps a
                // null parent, because this method never sets it again.
                _tdMarketplace_MoreOptionsItemsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell",
                    CssClass = "MoreOptionsItemsCell",
                    ParentElement = _tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1
                };
                // The collection starts empty, and the Add calls below set the order of the
                // children within it, so the visible sequence of entries is the sequence of these
                // calls.
                _tdMarketplace_MoreOptionsItemsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each entry follows the same pattern: call the initializer, then add the field it
                // fills. If the element already existed before this call, its initializer does
                // nothing and the existing instance is added, keeping whatever ParentElement it
                // was first given.
                InitializeMarketplaceGenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lblMarketplaceGen);

                // A break element goes before each entry after the label, so the label and the
                // items appear on separate lines.
                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId0Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId0);
                // The help-text span sits directly under the label, before the first link.
                InitializeMarketplace_MoreOptionsItemsCellMarketplace_SpanHelpTextLabel1Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId1Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId1);
                InitializeAdministrativeDocumentTemplateP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkAdministrativeDocumentTemplateP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId2Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId2);
                InitializeAdministrativeDocumentDossiersP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkAdministrativeDocumentDossiersP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId3Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId3);
                InitializeBusinessOperationTypesLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkBusinessOperationTypesLinkP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId4Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId4);
                InitializeCompanyTypesLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkCompanyTypesLinkP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId5Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId5);
                InitializeCompanyTypeProfilesLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkCompanyTypeProfilesLinkP3Gen);

                // The numeric suffixes in the break names are only identifiers: 51 comes between 5
                // and 6 here, and its place in the list comes from the position of this call.
                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId51Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId51);
                InitializeContractNoticeManagementLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkContractNoticeManagementLinkP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId6Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId6);
                InitializeUsersManagementLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkUsersManagementLinkP3Gen);

                // As with 51, the break named 61 sits between 6 and 7 because of where it is
                // called, not because of its suffix.
                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId61Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId61);
                InitializeConnectUsersManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkConnectUsersManagementLink);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId7Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId7);
                InitializeDirectoryManagementLinkP3GenElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkDirectoryManagementLinkP3Gen);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId8Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId8);
                InitializeCompanyFeedbackManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkCompanyFeedbackManagementLink);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId9Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId9);
                InitializeCompanyRegistryConfigManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkCompanyRegistryConfigManagementLink);

                // Breaks 15, 11 and 10 appear in that order, so any new entry must be placed by
                // moving its pair of calls, not by choosing a suffix.
                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId15Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId15);
                InitializeCompaniesManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkCompaniesManagementLink);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId11Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId11);
                InitializeInterestManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkInterestManagementLink);

                InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId10Element();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId10);
                // The holiday management link is the last child; an entry added after it would
                // render at the end of the cell.
                InitializeHolidayManagementLinkElement();
                _tdMarketplace_MoreOptionsItemsCell.ChildElements.Add(_lnkHolidayManagementLink);
            }
        }

        /// <summary>
        /// Initializes the MarketplaceGen (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan) element.
        /// </summary>
        public virtual void InitializeMarketplaceGenElement()
        {
            // The same lazy null check as the cell: an existing label is left untouched, including
            // its parent and text.
            if (_lblMarketplaceGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Marketplace" string.
                StringValueWrapper sentence = new StringValueWrapper(@"Marketplace");
                // The string passed to the constructor is a dotted key of the form
                // Community.Common.AdminDashboard.<element id>, which is the same form used by the
                // link below.
                _lblMarketplaceGen = new MVCViewLabel("Community.Common.AdminDashboard.lblMarketplaceGen")
                {
                    Controller = this,
                    Id = "lblMarketplaceGen",
                    CssClass = "MoreOptionsLabel",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence
                };
                // This branch runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper type the cast yields null and no data-sentencevalues attribute is
                // written.
                if (((_lblMarketplaceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) != null)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedString = _lblMarketplaceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item in formattedString.Values)
                    {
                        // Each format value becomes a tuple whose first item is an empty string. A
                        // missing value becomes an empty string too. For example, values "a" and
                        // one without a value give ("", "a") and ("", "").
                        sentenceValues.Add(new Tuple<String, String>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    // The list is serialized with JsonHelper into an HTML attribute value, keyed
                    // data-sentencevalues, on the label's Attributes collection.
                    _lblMarketplaceGen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the Marketplace_MoreOptionsItemsCell_brkMarketplaceDummyId0 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline) element.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId0Element()
        {
            // The break is created once; later calls reuse it.
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId0 == null)
            {
                // A break has only controller, id and parent set: no CSS class, text or triggers.
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId0 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId0",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell
                };
            }
        }

        /// <summary>
        /// Initializes the Marketplace_MoreOptionsItemsCell_spnMarketplace_SpanHelpTextLabel1 (System.Web.UI.WebControls.Label) element.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplace_SpanHelpTextLabel1Element()
        {
            // The same null guard applies, so the empty text below is set only when the span is
            // first built.
            if (_tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 == null)
            {
                // The HelpText CSS class is set here; the span's Text is assigned separately after
                // the initializer.
                _tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_spnMarketplace_SpanHelpTextLabel1",
                    CssClass = "HelpText",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell
                };
                // Text is set to an empty-string wrapper, so the span carries no visible wording
                // unless something replaces the wrapper later.
                _tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text = new StringValueWrapper(@"");
                // The same format-value check as the label: an attribute is written only when Text
                // is a StringFormatValueWrapper.
                if (((_tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) != null)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedString = _tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item in formattedString.Values)
                    {
                        sentenceValues.Add(new Tuple<String, String>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    // The attribute goes onto the span's own Attributes, under the same
                    // data-sentencevalues key as the label.
                    _tdMarketplace_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the Marketplace_MoreOptionsItemsCell_brkMarketplaceDummyId1 (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline) element.
        /// </summary>
        public virtual void InitializeMarketplace_MoreOptionsItemsCellMarketplaceDummyId1Element()
        {
            // The second break, placed between the help-text span and the first link.
            if (_tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId1 == null)
            {
                // Apart from the id ending in 1, this break is built the same way as the first.
                _tdMarketplace_MoreOptionsItemsCellBrkMarketplaceDummyId1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "tdMarketplace_MoreOptionsItemsCell_brkMarketplaceDummyId1",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell
                };
            }
        }

        /// <summary>
        /// Initializes the AdministrativeDocumentTemplateP3Gen (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink) element.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentTemplateP3GenElement()
        {
            // Everything below, including the trigger and the service configuration call, runs
            // once per link instance because of this guard.
            if (_lnkAdministrativeDocumentTemplateP3Gen == null)
            {
                // As with the label, one wrapper supplies help text, title and visible text.
                StringValueWrapper sentence = new StringValueWrapper(@"Administrative Document Templates");
                _lnkAdministrativeDocumentTemplateP3Gen = new MVCViewLink("Community.Common.AdminDashboard.lnkAdministrativeDocumentTemplateP3Gen")
                {
                    Controller = this,
                    Id = "lnkAdministrativeDocumentTemplateP3Gen",
                    CssClass = "MoreOptionsLink",
                    ParentElement = _tdMarketplace_MoreOptionsItemsCell,
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(

            () =>
            {
                // OpenInNewWindow is a delegate wrapper whose function always returns false, so
                // the link opens in the current window whenever the value is read.
                return false;
            })
                };
                // The usual format-value check; when it applies, the link gets the same
                // data-sentencevalues attribute as the label.
                if (((_lnkAdministrativeDocumentTemplateP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) != null)
                {
                    List<Object> sentenceValues = new List<Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedString = _lnkAdministrativeDocumentTemplateP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> item in formattedString.Values)
                    {
                        sentenceValues.Add(new Tuple<String, String>(String.Empty, item.HasValue ? item.Value : String.Empty));
                    }
                    _lnkAdministrativeDocumentTemplateP3Gen.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect trigger is appended to OnClick, not assigned, so any handlers
                // already in that collection stay. The guard above keeps it from being added
                // twice.
                _lnkAdministrativeDocumentTemplateP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Administrativedocuments",
                    ControllerName = "AdministrativeDocumentTemplateManagement",
                    ActionName = "Index",
                    ReleaseName = "Community",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The current URL and page name are passed as prevCtxUrl and
                            // prevCtxLbl. Model is read while the link is built, so it must be set
                            // before this initializer runs.
                            Name = @"prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = @"prevCtxLbl",
                            Value = Model.CurrentPageName
                        }
                    })
                });
                // The key "AdministrativeDocumentTemplateManagement.Index" joins the trigger's
                // ControllerName and ActionName with a dot, so renaming either one means changing
                // this string as well. The link is passed in so the configuration applies to this
                // element.
                GetServiceActionConfiguration(new String[]
                {
                    @"AdministrativeDocumentTemplateManagement.Index"
                },
                _lnkAdministrativeDocumentTemplateP3Gen);
            }
        }
    }
}
