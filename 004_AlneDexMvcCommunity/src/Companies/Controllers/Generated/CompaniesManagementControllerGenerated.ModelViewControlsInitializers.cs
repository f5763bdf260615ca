using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// This controller is responsible for management of the following model and view:
    /// - AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel
    /// - NW_CommunityManagement_MVC_Web_Project/Companies/Views/CompaniesManagementView.cshtml
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        #region MVC View Controls



        #endregion

        #region Model View Controls Initializers
        /// <summary>
        /// This method creates a new instance of the Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox class that is bound to the
        /// AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel model SearchCriteria -> Value -> CreateDateFrom property
        /// and assigns it to the _dtmbCreateDateFrom field
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            // Initialize the _dtmbCreateDateFrom MVC control
            if(_dtmbCreateDateFrom == null)
            {
                #region Prepare the element help text, title text values
                // The same wrapper instance is used for both HelpText and Title, so a change made
                // through one also shows in the other.
                const string textValue = "Registration Date From";
                var helpTextValue = new StringValueWrapper(textValue);
                var titleValue = helpTextValue;
                #endregion
                {
                    // This is an alias for this, used for the field assignment below. The element
                    // is built and assigned only when the field is null, so calling the method
                    // again is a no-op and keeps the existing element.
                    CompaniesManagementControllerGenerated controllerInstance = this;
                    // Initialize the MVC view control
                    var dtmbCreateDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Companies.CompaniesManagement.dtmbCreateDateFrom")
                    {
                        Controller = this,
                        Id = "dtmbCreateDateFrom",
                        Name = "dtmbCreateDateFrom",
                        ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom,
                        HelpText = helpTextValue,
                        Title = titleValue,
                        Value = Model.SearchCriteria.Value.CreateDateFrom
                    };
                    // Assign the element to the local field
                    controllerInstance._dtmbCreateDateFrom = dtmbCreateDateFrom;
                    // This must run after the field is assigned, because it reads
                    // _dtmbCreateDateFrom rather than the local. The key
                    // "Model_SearchCriteria_CreateDateFrom" is passed as written and must match
                    // the model path for this property.
                    _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));


                    // The element identified with the "dtmbCreateDateFrom" will have its index path decorated with: "Value.CreateDateFrom"
                    var dtmbCreateDateFromNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
                    dtmbCreateDateFromNodeId.Name = "dtmbCreateDateFrom";
                    // The node id is stored back on the model property, so the model value and the
                    // element share one identifier. Its Name has to match the element Name set
                    // above.
                    Model.SearchCriteria.Value.CreateDateFrom.NodeId = dtmbCreateDateFromNodeId;

                    #region Title/Label check rules initialization
                    // The label text is set separately from textValue, so changing only the const
                    // leaves the label as it was. Both currently read "Registration Date From".
                    dtmbCreateDateFromNodeId.Label = new StringValueWrapper("Registration Date From");
                    var dtmbCreateDateFrommTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompaniesManagement.dtmbCreateDateFrom")
                    {
                        Id = "CreateDateFromLabel",
                        Controller = this,
                        Text = dtmbCreateDateFromNodeId.Label
                    };

                    // The label shares its Text wrapper with the node id Label, so both show the
                    // same caption object.
                    dtmbCreateDateFrom.AssociatedLabel = dtmbCreateDateFrommTitleLabel;

                    #endregion
                    // The ViewData key is the element Name, so each control on the page needs a
                    // distinct Name or one entry will overwrite another. The entry is added only
                    // on the first call, while the field is still null.
                    ViewData[_dtmbCreateDateFrom.Name] = _dtmbCreateDateFrom;   // This is used by master page (or alike) to determine if control value has changed
                }
            }
        }

        /// <summary>
        /// This method creates a new instance of the Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox class that is bound to the
        /// AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel model SearchCriteria -> Value -> CreateDateTo property
        /// and assigns it to the _dtmbCreateDateTo field
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            // Initialize the _dtmbCreateDateTo MVC control
            if(_dtmbCreateDateTo == null)
            {
                #region Prepare the element help text, title text values
                // Help text and title share one wrapper here as well. The label below repeats this
                // text separately.
                const string textValue = "Registration Date To";
                var helpTextValue = new StringValueWrapper(textValue);
                var titleValue = helpTextValue;
                #endregion
                {
                    CompaniesManagementControllerGenerated controllerInstance = this;
                    // Initialize the MVC view control
                    var dtmbCreateDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Companies.CompaniesManagement.dtmbCreateDateTo")
                    {
                        Controller = this,
                        Id = "dtmbCreateDateTo",
                        Name = "dtmbCreateDateTo",
                        ValueNode = () => Model.SearchCriteria.Value.CreateDateTo,
                        HelpText = helpTextValue,
                        Title = titleValue,
                        Value = Model.SearchCriteria.Value.CreateDateTo
                    };
                    // Assign the element to the local field
                    controllerInstance._dtmbCreateDateTo = dtmbCreateDateTo;
                    // This runs only after _dtmbCreateDateTo has been set, because it reads the
                    // field. Moving it above the assignment would pass null. The key string
                    // follows the same pattern as the From box and must stay in step with the
                    // model path.
                    _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));


                    // The element identified with the "dtmbCreateDateTo" will have its index path decorated with: "Value.CreateDateTo"
                    var dtmbCreateDateToNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateTo);
                    dtmbCreateDateToNodeId.Name = "dtmbCreateDateTo";
                    // This links the model property to this element's node id. A second element
                    // bound to the same property would replace it.
                    Model.SearchCriteria.Value.CreateDateTo.NodeId = dtmbCreateDateToNodeId;

                    #region Title/Label check rules initialization
                    dtmbCreateDateToNodeId.Label = new StringValueWrapper("Registration Date To");
                    var dtmbCreateDateTomTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompaniesManagement.dtmbCreateDateTo")
                    {
                        Id = "CreateDateToLabel",
                        Controller = this,
                        Text = dtmbCreateDateToNodeId.Label
                    };

                    dtmbCreateDateTo.AssociatedLabel = dtmbCreateDateTomTitleLabel;

                    #endregion
                    ViewData[_dtmbCreateDateTo.Name] = _dtmbCreateDateTo;   // This is used by master page (or alike) to determine if control value has changed
                }
            }
        }

        /// <summary>
        /// This method creates a new instance of the Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect class that is bound to the
        /// AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel model SearchCriteria -> Value -> Country property
        /// and assigns it to the _selCountry field
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            // Initialize the _selCountry MVC control
            if(_selCountry == null)
            {
                #region Prepare the element help text, title text values
                // The help text and title are empty for this element, and the visible caption
                // comes only from the label. The label reads "Geographical area" while the
                // property is named Country.
                const string textValue = "";
                var helpTextValue = new StringValueWrapper(textValue);
                var titleValue = helpTextValue;
                #endregion

                {
                    CompaniesManagementControllerGenerated controllerInstance = this;
                    // Initialize the MVC select control
                    var selCountry = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Companies.CompaniesManagement.selCountry")
                    {
                        Controller = this,
                        Id = "selCountry",
                        Name = "selCountry",
                        ValueNode = () => Model.SearchCriteria.Value.Country,
                        HelpText = helpTextValue,
                        Title = titleValue,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.BelowLeft,
                        ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.GetLocationRefDataList(),
                                 new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => new MVCViewOption((string)null) { Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = Model.SearchCriteria.Value.Country.HasValue && Model.SearchCriteria.Value.Country.Value.Equals(item.Value.Code.Value) }))
                    };
                    // Assign the element to the local field
                    controllerInstance._selCountry = selCountry;


                    // The element identified with the "selCountry" will have its index path decorated with: "Value.Country"
                    var selCountryNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Country);
                    selCountryNodeId.Name = "selCountry";
                    // The node id Name must match "selCountry" so that the element and the model
                    // node resolve to the same identifier.
                    Model.SearchCriteria.Value.Country.NodeId = selCountryNodeId;

                    #region Title/Label check rules initialization
                    // This label is the only visible caption, because HelpText and Title are
                    // empty.
                    selCountryNodeId.Label = new StringValueWrapper("Geographical area");
                    var selCountrymTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompaniesManagement.selCountry")
                    {
                        Id = "CountryLabel",
                        Controller = this,
                        Text = selCountryNodeId.Label
                    };

                    selCountry.AssociatedLabel = selCountrymTitleLabel;

                    #endregion
                    // This registers the select under its Name for change tracking. It happens
                    // once, on first initialization.
                    ViewData[_selCountry.Name] = _selCountry;   // This is used by master page (or alike) to determine if control value has changed
                }
            }
        }

        /// <summary>
        /// This method creates a new instance of the Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox class that is bound to the
        /// AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel model SearchCriteria -> Value -> VAT property
        /// and assigns it to the _txtVAT field
        /// </summary>
        public virtual void InitializeVATElement()
        {
            // Initialize the _txtVAT MVC control
            if(_txtVAT == null)
            {
                #region Prepare the element help text, title text values
                // The VAT box, like the country select, has an empty help text and title, so its
                // caption comes from the label set further down.
                const string textValue = "";
                var helpTextValue = new StringValueWrapper(textValue);
                var titleValue = helpTextValue;
                #endregion
                {
                    CompaniesManagementControllerGenerated controllerInstance = this;
                    // Initialize the MVC view control
                    var txtVAT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Companies.CompaniesManagement.txtVAT")
                    {
                        Controller = this,
                        Id = "txtVAT",
                        Name = "txtVAT",
                        ValueNode = () => Model.SearchCriteria.Value.VAT,
                        HelpText = helpTextValue,
                        Title = titleValue,
                        Value = Model.SearchCriteria.Value.VAT,
                        MaxLength = 100
                    };
                    // Assign the element to the local field
                    controllerInstance._txtVAT = txtVAT;


                    // The element identified with the "txtVAT" will have its index path decorated with: "Value.VAT"
                    var txtVATNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.VAT);
                    txtVATNodeId.Name = "txtVAT";
                    // This binds the VAT model node to this element's identifier. The Name must
                    // stay equal to the element Name "txtVAT".
                    Model.SearchCriteria.Value.VAT.NodeId = txtVATNodeId;

                    #region Title/Label check rules initialization
                    txtVATNodeId.Label = new StringValueWrapper("VAT Number");
                    var txtVATmTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompaniesManagement.txtVAT")
                    {
                        Id = "VATLabel",
                        Controller = this,
                        Text = txtVATNodeId.Label
                    };

                    txtVAT.AssociatedLabel = txtVATmTitleLabel;

                    #endregion
                    // This registers the VAT box for change tracking under "txtVAT". It is skipped
                    // on later calls once the field is set.
                    ViewData[_txtVAT.Name] = _txtVAT;   // This is used by master page (or alike) to determine if control value has changed
                }
            }
        }
        #endregion
    }
}
