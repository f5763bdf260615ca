/*
 * Builds the elements of the admin dashboard's product-management more-options cell: a help-text
 * span, six line breaks and five links to management pages in the Advertising, Administration and
 * Help areas. Each method creates its element only while the backing field is null, ties it to
 * this controller and attaches it to _tdProductManagement_MoreOptionsItemsCell through
 * ParentElement. Every link uses one caption wrapper for tooltip, title and text, and always opens
 * in the same window. It then registers a redirect trigger that carries the dashboard's URL and
 * page name. Last, it passes a ControllerName.ActionName key to GetServiceActionConfiguration and
 * GetAccessConfiguration. The cell field and the Model must already be set when a method runs,
 * because both are read once, at build time.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated {
    
    
    /// <summary>
    /// Controller for MVCView AdminDashboard.
    /// </summary>
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.AdminDashboardModel> {

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellMarketplace_SpanHelpTextLabel1Element() {
            // The field doubles as a "built already" flag. Only the first call per controller
            // instance builds the span, and any later call leaves it untouched.
            if (this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)) {
                // The span is built with a null constructor argument, unlike the links, which pass
                // a dotted key.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                // Controller points the span back to this dashboard controller. Every element in
                // this file gets the same back-reference, and each gets it right after
                // construction, before its id, text or parent are set.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Controller = this;
                // The id is the cell id, an underscore, then the element's own name with the spn
                // prefix. Break ids follow the same pattern with brk, so the span id cannot clash
                // with theirs.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Id = "tdProductManagement_MoreOptionsItemsCell_spnMarketplace_SpanHelpTextLabel1";
                // HelpText is the CSS class for this span only. The links in the same cell all
                // carry MoreOptionsLink instead, so styling one kind does not touch the other.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.CssClass = "HelpText";
                // The span starts with an empty caption, so on its own it shows no text. Any
                // wording has to come from a later assignment to Text.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // This sentence-values block runs only when Text is a StringFormatValueWrapper.
                // Otherwise no data-sentencevalues attribute is written.
                if ((this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // The list holds object because each entry is an anonymous type, which has no
                    // name that could be used as a type argument.
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    // The is test above has already passed, so this as cast cannot produce null
                    // here.
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each row is a string value wrapper, and HasValue says whether there is
                    // anything to read before Value is touched.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        // Entries are appended in the order Values yields them. Since every key is
                        // empty, only the position of an entry in the serialized array tells one
                        // value from another.
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    // Each value goes in as an object with an empty key, and a value that has
                    // nothing becomes an empty string. Two values come out as
                    // [{key:"",value:"a"},{key:"",value:""}].
                    this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Setting the parent cell is what places this span inside the more-options cell.
                this._tdProductManagement_MoreOptionsItemsCellSpnMarketplace_SpanHelpTextLabel1.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId1Element() {
            // This line break has no text of its own. It only separates the help label from the
            // first link in the cell.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // A break, like the span, is built with a null constructor argument. Only links
                // receive a dotted key.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1.Controller = this;
                // The number after DummyId keeps each break id distinct within this cell. A new
                // break needs a number that no other break here uses.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId1";
                // The parent is whatever the cell field holds at this moment. If the cell field is
                // still null, the break gets no parent, and setting the field later does not
                // attach it.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId1.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeAdCampaignLinkP3GenElement() {
            // This follows the same once-only rule as the other fields. The return arguments are
            // read from the Model here, at build time, so the Model must hold CurrentUrl and
            // CurrentPageName before this runs. Later changes to the Model are not picked up by a
            // link that is already built.
            if (this._lnkAdCampaignLinkP3Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)) {
                // The caption is a literal string handed straight to the wrapper. No resource
                // lookup or translation happens in this method.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkAdCampaignLinkP3GenValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ad Campaign");
                // The constructor argument is a dotted key made of release, area of this view,
                // controller and element id. Keep it unique per element.
                this._lnkAdCampaignLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkAdCampaignLinkP3Gen");
                // The redirect trigger built further down receives this same controller through
                // its own Controller property, so the link and its trigger refer to one controller
                // instance.
                this._lnkAdCampaignLinkP3Gen.Controller = this;
                // This Id is the element id on the page. It must stay unique within the view and
                // match what the "MoreOptionsLink" styling and scripts expect to find.
                this._lnkAdCampaignLinkP3Gen.Id = "lnkAdCampaignLinkP3Gen";
                // MoreOptionsLink is the class on all five links in this file and on the links in
                // the marketplace cell, so a style change here affects both cells.
                this._lnkAdCampaignLinkP3Gen.CssClass = "MoreOptionsLink";
                // HelpText, Title and Text share one wrapper instance, so all three show the same
                // caption.
                this._lnkAdCampaignLinkP3Gen.HelpText = lnkAdCampaignLinkP3GenValueWrapper;
                this._lnkAdCampaignLinkP3Gen.Title = lnkAdCampaignLinkP3GenValueWrapper;
                this._lnkAdCampaignLinkP3Gen.Text = lnkAdCampaignLinkP3GenValueWrapper;
                // The delegate is a value wrapper that always yields false, so the link opens in
                // the same window.
                this._lnkAdCampaignLinkP3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        // The delegate reads no state and returns a constant. Making the link open
                        // a new window means changing only this return value.
                        return false;
                    });
                // The sentence-values attribute is built only for a format wrapper, since only
                // that type exposes Values. For any other caption type, Attributes gets no
                // data-sentencevalues entry from this method.
                if ((this._lnkAdCampaignLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lnkAdCampaignLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        // The anonymous property names key and value become the field names in the
                        // serialized JSON, so renaming either one changes the attribute content.
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    // The attribute is written while the link still has no parent and before
                    // either configuration call has seen it.
                    this._lnkAdCampaignLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // This is the only trigger added to OnClick here. Because the enclosing null check
                // lets the body run once per controller, this method adds exactly one redirect to
                // the link.
                this._lnkAdCampaignLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Advertising",
                            ControllerName = "AdCampaignManagement",
                            ActionName = "Index",
                            ReleaseName = "Community",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // The target page gets the address and page name of
                                            // this dashboard under these two names so the
                                            // administrator can return. Renaming either one
                                            // changes what the target receives.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                        }
                                })
                        });
                // The key "AdCampaignManagement.Index" is the same ControllerName.ActionName pair
                // as the redirect above. If the trigger target changes, change this key and the
                // one passed to GetAccessConfiguration as well.
                this.GetServiceActionConfiguration(new string[] {
                            "AdCampaignManagement.Index"
                        }, this._lnkAdCampaignLinkP3Gen);
                // ParentElement is set only now, after the service-action configuration, so that
                // call receives the link before it is placed in the cell.
                this._lnkAdCampaignLinkP3Gen.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
                // This call comes last, after ParentElement is set, so it sees the finished link.
                this.GetAccessConfiguration(new string[] {
                            "AdCampaignManagement.Index"
                        }, this._lnkAdCampaignLinkP3Gen);
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId2Element() {
            // This break separates the ad campaign link from the ad zone link.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // The second break sits between the ad campaign and ad zone links. It follows the
                // same build-once rule and reads the cell field at creation.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2.Controller = this;
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId2";
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId2.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeAdZoneManagementLinkP3GenElement() {
            // This builds the same kind of link as the ad campaign one, but its redirect and both
            // configuration keys point to AdZoneManagement.Index.
            if (this._lnkAdZoneManagementLinkP3Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkAdZoneManagementLinkP3GenValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ad Zone Management");
                // The dotted key is the prefix Community.Common.AdminDashboard. followed by the Id
                // below, lnkAdZoneManagementLinkP3Gen. When the link is renamed, the key and the
                // Id change together.
                this._lnkAdZoneManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkAdZoneManagementLinkP3Gen");
                this._lnkAdZoneManagementLinkP3Gen.Controller = this;
                this._lnkAdZoneManagementLinkP3Gen.Id = "lnkAdZoneManagementLinkP3Gen";
                this._lnkAdZoneManagementLinkP3Gen.CssClass = "MoreOptionsLink";
                this._lnkAdZoneManagementLinkP3Gen.HelpText = lnkAdZoneManagementLinkP3GenValueWrapper;
                this._lnkAdZoneManagementLinkP3Gen.Title = lnkAdZoneManagementLinkP3GenValueWrapper;
                this._lnkAdZoneManagementLinkP3Gen.Text = lnkAdZoneManagementLinkP3GenValueWrapper;
                this._lnkAdZoneManagementLinkP3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        return false;
                    });
                // This is the same optional sentence-values step as in the ad campaign link, with
                // the same empty keys and empty-string fallback.
                if ((this._lnkAdZoneManagementLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lnkAdZoneManagementLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    this._lnkAdZoneManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // The ad campaign, ad zone and ad type links all use the Advertising area, Index
                // action and Community release. Only ControllerName differs among the three.
                this._lnkAdZoneManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Advertising",
                            ControllerName = "AdZoneManagement",
                            ActionName = "Index",
                            ReleaseName = "Community",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // The values are read when this runs. If Model is
                                            // null, the read throws after the link field is
                                            // already assigned, so later calls see a non-null
                                            // field and skip the trigger and both configuration
                                            // calls.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                        }
                                })
                        });
                // This key must match the trigger's ControllerName.ActionName above.
                this.GetServiceActionConfiguration(new string[] {
                            "AdZoneManagement.Index"
                        }, this._lnkAdZoneManagementLinkP3Gen);
                // Placing the link in the cell happens between the two configuration calls, the
                // same order used by every link in this file.
                this._lnkAdZoneManagementLinkP3Gen.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
                // Both configuration calls take an array of keys, here with one entry each. The
                // key is identical in both calls.
                this.GetAccessConfiguration(new string[] {
                            "AdZoneManagement.Index"
                        }, this._lnkAdZoneManagementLinkP3Gen);
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId3Element() {
            // This break separates the ad zone link from the ad type link.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // The third break separates the ad zone link from the ad type link. Its id ends in
                // DummyId3.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3.Controller = this;
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId3";
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId3.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeAdTypeManagementLinkP3GenElement() {
            // This builds the same kind of link as the others, but it targets
            // AdTypeManagement.Index in the Advertising area.
            if (this._lnkAdTypeManagementLinkP3Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)) {
                // The caption Ad Type Management becomes tooltip, title and visible text through
                // one wrapper instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkAdTypeManagementLinkP3GenValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ad Type Management");
                // The key ends in the same text as the Id, lnkAdTypeManagementLinkP3Gen, so both
                // strings must be edited together.
                this._lnkAdTypeManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkAdTypeManagementLinkP3Gen");
                this._lnkAdTypeManagementLinkP3Gen.Controller = this;
                this._lnkAdTypeManagementLinkP3Gen.Id = "lnkAdTypeManagementLinkP3Gen";
                this._lnkAdTypeManagementLinkP3Gen.CssClass = "MoreOptionsLink";
                this._lnkAdTypeManagementLinkP3Gen.HelpText = lnkAdTypeManagementLinkP3GenValueWrapper;
                this._lnkAdTypeManagementLinkP3Gen.Title = lnkAdTypeManagementLinkP3GenValueWrapper;
                this._lnkAdTypeManagementLinkP3Gen.Text = lnkAdTypeManagementLinkP3GenValueWrapper;
                this._lnkAdTypeManagementLinkP3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        return false;
                    });
                // The sentence-values step only runs for a format wrapper. A row without a value
                // becomes an empty string, so the array length equals the number of rows.
                if ((this._lnkAdTypeManagementLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lnkAdTypeManagementLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    this._lnkAdTypeManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Compared with the ad zone trigger, only ControllerName changes here. Area,
                // action, release and the two return arguments are the same.
                this._lnkAdTypeManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Advertising",
                            ControllerName = "AdTypeManagement",
                            ActionName = "Index",
                            ReleaseName = "Community",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // The two argument names are the same on every link in
                                            // this file, so one target page can read its return
                                            // address the same way whichever link was used.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                        }
                                })
                        });
                // This key must match the trigger's ControllerName.ActionName above.
                this.GetServiceActionConfiguration(new string[] {
                            "AdTypeManagement.Index"
                        }, this._lnkAdTypeManagementLinkP3Gen);
                // The cell is the same parent used by every element in this file. The link's place
                // among the breaks depends on when this method is called relative to theirs.
                this._lnkAdTypeManagementLinkP3Gen.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
                // Access configuration gets AdTypeManagement.Index, matching the trigger's
                // controller and action joined with a dot.
                this.GetAccessConfiguration(new string[] {
                            "AdTypeManagement.Index"
                        }, this._lnkAdTypeManagementLinkP3Gen);
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId4Element() {
            // This break separates the ad type link from the skin link.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // The fourth break separates the ad type link from the skin link, under the same
                // once-only rule.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4.Controller = this;
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId4";
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId4.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeSkinManagementLinkP3GenElement() {
            // Unlike the ad links, this one redirects into the Administration area, not
            // Advertising.
            if (this._lnkSkinManagementLinkP3Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)) {
                // The skin link's caption is Skin Management, set once and kept for the life of
                // this controller.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkSkinManagementLinkP3GenValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Skin Management");
                this._lnkSkinManagementLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkSkinManagementLinkP3Gen");
                this._lnkSkinManagementLinkP3Gen.Controller = this;
                this._lnkSkinManagementLinkP3Gen.Id = "lnkSkinManagementLinkP3Gen";
                this._lnkSkinManagementLinkP3Gen.CssClass = "MoreOptionsLink";
                this._lnkSkinManagementLinkP3Gen.HelpText = lnkSkinManagementLinkP3GenValueWrapper;
                this._lnkSkinManagementLinkP3Gen.Title = lnkSkinManagementLinkP3GenValueWrapper;
                this._lnkSkinManagementLinkP3Gen.Text = lnkSkinManagementLinkP3GenValueWrapper;
                this._lnkSkinManagementLinkP3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        return false;
                    });
                // This sentence-values block is the same as in the links above. With an empty
                // Values sequence the loop adds nothing.
                if ((this._lnkSkinManagementLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lnkSkinManagementLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    this._lnkSkinManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // The area is Administration, but the configuration keys below hold only
                // controller and action. For example, SkinManagement.Index carries no area part.
                this._lnkSkinManagementLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Administration",
                            ControllerName = "SkinManagement",
                            ActionName = "Index",
                            ReleaseName = "Community",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // The return URL and page name are captured here, on
                                            // the first build, and stay fixed on the trigger
                                            // afterwards.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                        }
                                })
                        });
                // This key must match the trigger's ControllerName.ActionName above.
                this.GetServiceActionConfiguration(new string[] {
                            "SkinManagement.Index"
                        }, this._lnkSkinManagementLinkP3Gen);
                // The parent is set before GetAccessConfiguration, so that call sees the link
                // already placed in the cell.
                this._lnkSkinManagementLinkP3Gen.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
                this.GetAccessConfiguration(new string[] {
                            "SkinManagement.Index"
                        }, this._lnkSkinManagementLinkP3Gen);
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId6Element() {
            // This break separates the skin link from the help link.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // The break with id suffix DummyId6 sits between the skin link and the help link.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6.Controller = this;
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId6";
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId6.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeHelpManagerLinkP3GenElement() {
            // This link goes to the Help area. Its controller name is HelpManagerManagement, not
            // HelpManager, and the configuration keys below use that same name.
            if (this._lnkHelpManagerLinkP3Gen == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)) {
                // The caption reads Help Manager, while the controller targeted below is
                // HelpManagerManagement.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkHelpManagerLinkP3GenValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Help Manager");
                this._lnkHelpManagerLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.lnkHelpManagerLinkP3Gen");
                this._lnkHelpManagerLinkP3Gen.Controller = this;
                this._lnkHelpManagerLinkP3Gen.Id = "lnkHelpManagerLinkP3Gen";
                this._lnkHelpManagerLinkP3Gen.CssClass = "MoreOptionsLink";
                this._lnkHelpManagerLinkP3Gen.HelpText = lnkHelpManagerLinkP3GenValueWrapper;
                this._lnkHelpManagerLinkP3Gen.Title = lnkHelpManagerLinkP3GenValueWrapper;
                this._lnkHelpManagerLinkP3Gen.Text = lnkHelpManagerLinkP3GenValueWrapper;
                this._lnkHelpManagerLinkP3Gen.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        return false;
                    });
                if ((this._lnkHelpManagerLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrapper = (this._lnkHelpManagerLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> row in valueWrapper.Values) {
                        dataSentenceValues.Add(new {
                            key = string.Empty,
                            value = (row.HasValue ? row.Value : string.Empty)
                        });
                    }
                    this._lnkHelpManagerLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Area Help, controller HelpManagerManagement and action Index form the redirect.
                // Only the controller and action reappear in the configuration keys.
                this._lnkHelpManagerLinkP3Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                            Controller = this,
                            AreaName = "Help",
                            ControllerName = "HelpManagerManagement",
                            ActionName = "Index",
                            ReleaseName = "Community",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // As on the other links, both argument values come
                                            // from the Model at the moment this method builds the
                                            // trigger.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl
                                        },
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName
                                        }
                                })
                        });
                // This key must match the trigger's ControllerName.ActionName above.
                this.GetServiceActionConfiguration(new string[] {
                            "HelpManagerManagement.Index"
                        }, this._lnkHelpManagerLinkP3Gen);
                this._lnkHelpManagerLinkP3Gen.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
                // The access key HelpManagerManagement.Index has to follow the trigger's
                // ControllerName whenever that name changes.
                this.GetAccessConfiguration(new string[] {
                            "HelpManagerManagement.Index"
                        }, this._lnkHelpManagerLinkP3Gen);
            }
        }

        /// <summary>
        /// Initializes the elements loaded on the AdminDashboard view.
        /// </summary>
        public virtual void InitializeProductManagement_MoreOptionsItemsCellProductManagementDummyId7Element() {
            // This break follows the last link in the cell.
            if (this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7 == default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline)) {
                // The seventh break comes after the help link, and its id ends in DummyId7.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7.Controller = this;
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7.Id = "tdProductManagement_MoreOptionsItemsCell_brkProductManagementDummyId7";
                // Like every element here, the break joins the cell held in the field at this
                // moment, and it gets no parent if the field is still null.
                this._tdProductManagement_MoreOptionsItemsCellBrkProductManagementDummyId7.ParentElement = this._tdProductManagement_MoreOptionsItemsCell;
            }
        }
    }
}
