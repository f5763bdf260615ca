/*
 * Builds the search-form controls of the holiday management screen on demand and binds each one to
 * a field of the model's search criteria. Each initializer runs its body only while its backing
 * field is still null, so later calls keep the first element. The body creates the control and
 * points both its live value accessor and its starting value at the criteria node. It then gives
 * that node an identifier with a display label, builds a label element that shares that label
 * text, and puts the control in ViewData under its name so the view can find it. The country
 * selector also builds options from the model's location reference data, and the date box asks the
 * base controller whether working hours are validated.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated:CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementModel>
    {
        #region View Element Initializers

        /// <summary>
        /// Creates the free-text box for the all-words search term and its label.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing
            // element, its label and its ViewData entry as they were.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // Help text and title start empty, and each element gets its own wrapper
                // instances.
                StringValueWrapper _txtAllWords2SearchAdvanced_HelpText=new StringValueWrapper("");
                StringValueWrapper _txtAllWords2SearchAdvanced_Title=new StringValueWrapper("");

                #region Element definition
                // ValueNode is a lambda that reads the criteria node each time it is evaluated,
                // while Value holds the node object present at this moment. MaxLength is 80 here
                // but 100 for the id and name boxes.
                _txtAllWords2SearchAdvanced=
                new MVCViewTextBox("Community.Tendering.HolidayManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = _txtAllWords2SearchAdvanced_HelpText,
                    Title = _txtAllWords2SearchAdvanced_Title,
                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80,
                };
                // The new identifier replaces whatever NodeId the node held and links the node
                // back to this control by name. The cast on the next line is needed because Label
                // is assigned through the concrete identifier type.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search){Name="txtAllWords2SearchAdvanced"};

                ((MVCViewElementNodeIdentifier)this.Model.SearchCriteria.Value.AllWords2Search.NodeId).Label = new StringValueWrapper("...all these words");

                // Text reads the Label that was just stored on the NodeId, so the label control
                // and the node identifier share one wrapper. This must come after the two
                // assignments above, or it would read the node's previous identifier.
                MVCViewLabel _txtAllWords2SearchAdvanced_Label =
                    new MVCViewLabel("Community.Tendering.HolidayManagement.txtAllWords2SearchAdvanced")
                    {
                        Id="AllWords2SearchAdvancedLabel",
                        Controller=this,
                        Text=this.Model.SearchCriteria.Value.AllWords2Search.NodeId.Label,
                    };
                // The label becomes reachable only through the control, because the label itself
                // is not put into ViewData.
                _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvanced_Label;

                #endregion

                // The ViewData key is the element's Name, "txtAllWords2SearchAdvanced", and not
                // its fully qualified constructor key.
                ViewData[_txtAllWords2SearchAdvanced.Name] = _txtAllWords2SearchAdvanced;

            }
        }

        /// <summary>
        /// Same pattern as the all-words box, bound to the public holiday id criterion with a
        /// 100-character limit.
        /// </summary>
        public virtual void InitializePublicHolidayIdElement()
        {
            if (_txtPublicHolidayId == null)
            {
                StringValueWrapper _txtPublicHolidayId_HelpText=new StringValueWrapper("");
                StringValueWrapper _txtPublicHolidayId_Title=new StringValueWrapper("");

                #region Element definition
                _txtPublicHolidayId=
                new MVCViewTextBox("Community.Tendering.HolidayManagement.txtPublicHolidayId")
                {
                    Controller = this,
                    Id = "txtPublicHolidayId",
                    Name = "txtPublicHolidayId",
                    ValueNode = () => this.Model.SearchCriteria.Value.PublicHolidayId,
                    HelpText = _txtPublicHolidayId_HelpText,
                    Title = _txtPublicHolidayId_Title,
                    Value = this.Model.SearchCriteria.Value.PublicHolidayId,
                    MaxLength = 100,
                };
                // The identifier name matches the control's Id and Name, so all three lookups
                // resolve to "txtPublicHolidayId".
                this.Model.SearchCriteria.Value.PublicHolidayId.NodeId=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PublicHolidayId){Name="txtPublicHolidayId"};

                ((MVCViewElementNodeIdentifier)this.Model.SearchCriteria.Value.PublicHolidayId.NodeId).Label = new StringValueWrapper("Public Holiday ID");

                MVCViewLabel _txtPublicHolidayId_Label =
                    new MVCViewLabel("Community.Tendering.HolidayManagement.txtPublicHolidayId")
                    {
                        Id="PublicHolidayIdLabel",
                        Controller=this,
                        Text=this.Model.SearchCriteria.Value.PublicHolidayId.NodeId.Label,
                    };
                _txtPublicHolidayId.AssociatedLabel = _txtPublicHolidayId_Label;

                #endregion

                // The entry is written only on first initialization; the guard above skips this on
                // later calls.
                ViewData[_txtPublicHolidayId.Name] = _txtPublicHolidayId;

            }
        }

        /// <summary>
        /// Text box for the holiday name criterion, built the same way as the id box.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (_txtName == null)
            {
                StringValueWrapper _txtName_HelpText=new StringValueWrapper("");
                StringValueWrapper _txtName_Title=new StringValueWrapper("");

                #region Element definition
                _txtName=
                new MVCViewTextBox("Community.Tendering.HolidayManagement.txtName")
                {
                    Controller = this,
                    Id = "txtName",
                    Name = "txtName",
                    ValueNode = () => this.Model.SearchCriteria.Value.Name,
                    HelpText = _txtName_HelpText,
                    Title = _txtName_Title,
                    Value = this.Model.SearchCriteria.Value.Name,
                    MaxLength = 100,
                };
                // This overwrites any NodeId already on the Name node, so the node identifies with
                // this control once the method has run.
                this.Model.SearchCriteria.Value.Name.NodeId=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name){Name="txtName"};

                ((MVCViewElementNodeIdentifier)this.Model.SearchCriteria.Value.Name.NodeId).Label = new StringValueWrapper("Name");

                MVCViewLabel _txtName_Label =
                    new MVCViewLabel("Community.Tendering.HolidayManagement.txtName")
                    {
                        Id="NameLabel",
                        Controller=this,
                        Text=this.Model.SearchCriteria.Value.Name.NodeId.Label,
                    };
                _txtName.AssociatedLabel = _txtName_Label;

                #endregion

                // Views look the control up as ViewData["txtName"].
                ViewData[_txtName.Name] = _txtName;

            }
        }

        /// <summary>
        /// Builds a drop-down for the country criterion instead of a text box. It has no MaxLength,
        /// and it turns off the extra dropdown script.
        /// </summary>
        public virtual void InitializeCountryCodeElement()
        {
            if (_selCountryCode == null)
            {
                StringValueWrapper _selCountryCode_HelpText=new StringValueWrapper("");
                StringValueWrapper _selCountryCode_Title=new StringValueWrapper("");

                #region Element definition
                _selCountryCode=
                new MVCViewSelect("Community.Tendering.HolidayManagement.selCountryCode")
                {
                    Controller = this,
                    Id = "selCountryCode",
                    Name = "selCountryCode",
                    ValueNode = () => this.Model.SearchCriteria.Value.CountryCode,
                    HelpText = _selCountryCode_HelpText,
                    Title = _selCountryCode_Title,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default
                };
                {
                    // The reference list is fetched once, when the select is first initialized,
                    // and is captured by the option collection creator below.
                    var list = this.Model.GetLocationRefDataList();

                    // Each reference item becomes an option whose text is the item's description
                    // and whose value is its code node. An option is selected only when
                    // CountryCode has a value equal to that item's code. For example, with
                    // CountryCode "DE" and items "DE" and "FR", only the "DE" option is selected,
                    // and with no CountryCode value none is.
                    _selCountryCode.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(
                        list,
                        new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(
                            (item) =>
                                new MVCViewOption(null)
                                {
                                    Text = new StringValueWrapper(item.Value.Description.Value),
                                    Value = (item.Value.Code),
                                    Selected = this.Model.SearchCriteria.Value.CountryCode.HasValue 
                                                && this.Model.SearchCriteria.Value.CountryCode.Value.Equals(item.Value.Code.Value)

                                }
                        )
                    );
                    
                }
                // This is set after the item creator, which does not need it, because the
                // selection test reads CountryCode directly.
                this.Model.SearchCriteria.Value.CountryCode.NodeId=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CountryCode){Name="selCountryCode"};

                ((MVCViewElementNodeIdentifier)this.Model.SearchCriteria.Value.CountryCode.NodeId).Label = new StringValueWrapper("Country");

                MVCViewLabel _selCountryCode_Label =
                    new MVCViewLabel("Community.Tendering.HolidayManagement.selCountryCode")
                    {
                        Id="CountryCodeLabel",
                        Controller=this,
                        Text=this.Model.SearchCriteria.Value.CountryCode.NodeId.Label,
                    };
                // The label text is "Country", while the node is called CountryCode.
                _selCountryCode.AssociatedLabel = _selCountryCode_Label;

                #endregion

                ViewData[_selCountryCode.Name] = _selCountryCode;

            }
        }

        /// <summary>
        /// Date box for the upper bound of the publishing date. Unlike the text fields, its help
        /// text and title are not empty.
        /// </summary>
        public virtual void InitializePublisDateToElement()
        {
            if (_dtmbPublisDateTo == null)
            {
                // Both the help text and the title reuse the same "Publishing Date To" wording
                // that is later given to the label.
                StringValueWrapper _dtmbPublisDateTo_HelpText=new StringValueWrapper("Publishing Date To");
                StringValueWrapper _dtmbPublisDateTo_Title=new StringValueWrapper("Publishing Date To");

                #region Element definition
                _dtmbPublisDateTo=
                new MVCViewDateTimeBox("Community.Tendering.HolidayManagement.dtmbPublisDateTo")
                {
                    Controller = this,
                    Id = "dtmbPublisDateTo",
                    Name = "dtmbPublisDateTo",
                    ValueNode = () => this.Model.SearchCriteria.Value.PublisDateTo,
                    HelpText = _dtmbPublisDateTo_HelpText,
                    Title = _dtmbPublisDateTo_Title,
                    Value = this.Model.SearchCriteria.Value.PublisDateTo,                };
                // This runs after construction, so the base controller gets the fully configured
                // element together with the model path key. The boolean it returns is wrapped once
                // at initialization and is not recomputed on later calls.
                _dtmbPublisDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublisDateTo, "Model_SearchCriteria_PublisDateTo"));
                // The identifier is assigned after the working-hours flag, so the flag lookup sees
                // the node's earlier NodeId.
                this.Model.SearchCriteria.Value.PublisDateTo.NodeId=new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.PublisDateTo){Name="dtmbPublisDateTo"};

                ((MVCViewElementNodeIdentifier)this.Model.SearchCriteria.Value.PublisDateTo.NodeId).Label = new StringValueWrapper("Publishing Date To");

                MVCViewLabel _dtmbPublisDateTo_Label =
                    new MVCViewLabel("Community.Tendering.HolidayManagement.dtmbPublisDateTo")
                    {
                        Id="PublisDateToLabel",
                        Controller=this,
                        Text=this.Model.SearchCriteria.Value.PublisDateTo.NodeId.Label,
                    };
                _dtmbPublisDateTo.AssociatedLabel = _dtmbPublisDateTo_Label;

                #endregion

                // Registered under "dtmbPublisDateTo", the same name that the node identifier and
                // the label's Id prefix are built from.
                ViewData[_dtmbPublisDateTo.Name] = _dtmbPublisDateTo;

            }
        }

        #endregion

    }
}
