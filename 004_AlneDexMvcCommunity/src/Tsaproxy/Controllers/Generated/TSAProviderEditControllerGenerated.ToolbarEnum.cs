  /*
   * Supplies helpers for the generated TSA provider edit controller. One helper builds a dropdown
   * option for a time stamp mode, marking it selected when it matches the current provider's mode.
   * Others hand back the boolean nodes on the model (user authentication, certificate
   * authentication, backup providers, request policy) and wrap a folder label as a string value.
   * All of them read the controller's Model, so they assume CurrentTSAProvider is already filled.
   */
  using System;
  using System.Linq;
  using System.Xml.Serialization;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Controller;
  using Fenlalio.CommonLibrary.MvcLib.MetaModel;
  using Fenlalio.CommonLibrary.MvcLib.Template;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using System.Web;
  using System.Web.Mvc;
  using System.Web.UI;
  using AlneDex.Services.Community.Contracts;
  using Fenlalio.CommonLibrary.Common.Utils;
  using AlneDex.Mvc.Community.Tsaproxy.Controllers;
  using Fenlalio.CommonLibrary.MetaModels.DataContracts;
  using Fenlalio.CommonLibrary.Messages;
  using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
  using Fenlalio.CommonLibrary.SOA;
  using Fenlalio.Translator.Services.Contracts;
  using AlneDex.Mvc.Community.Tsaproxy.Models;
  using AlneDex.Services.Community.Contracts.Tsaproxy;
  
  namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
  {
      // Generated from transformation
      public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel>
      {
          protected enum ToolbarEnum
          {
              Back,
              Save,
              ClosePopUp
          } 
          
          /// <summary>
          /// The option key is the resource prefix plus the mode's text, and the mode's text is
          /// used as both display text and value. Selected is true only if the provider has a mode
          /// and it equals this item, so with the provider on ExternalTimeStamping only the
          /// ExternalTimeStamping option is selected. With no mode set, no option is selected.
          /// </summary>
          private MVCViewOption CreateTimeStampModeOption(AlneDex.Mvc.Community.Tsaproxy.Models.TimeStampModesValueNode itemTimeStampMode)        
              { return new MVCViewOption(@"Community.Tsaproxy.TimeStampModes." + itemTimeStampMode.Value.ToString()){Text = new StringValueWrapper(itemTimeStampMode.Value.ToString()), Value = new StringValueWrapper(itemTimeStampMode.Value.ToString()), Selected = (Model.CurrentTSAProvider.Value.TimeStampMode.Value.HasValue && Model.CurrentTSAProvider.Value.TimeStampMode.Value.Value.Equals(itemTimeStampMode.Value))}; }
  
        /// <summary>
        /// These getters return the live nodes and not copies of their values, so the caller reads
        /// the current state of each node.
        /// </summary>
        private INode GetHasUserAuthenticationNode() 
            { return Model.CurrentTSAProvider.Value.HasUserAuthentication; }
  
        private INode GetHasCertAuthenticationNode() 
            { return Model.CurrentTSAProvider.Value.HasCertAuthentication; }
  
        private INode GetUseBackupProvidersNode() 
            { return Model.CurrentTSAProvider.Value.UseBackupProviders; }
  
        /// <summary>
        /// Unlike the three getters above, this flag lives on the edit model itself, not on
        /// CurrentTSAProvider.
        /// </summary>
        private INode GetHasTimestampRequestPolicyNode() 
            { return Model.HasTimestampRequestPolicy; }
  
        /// <summary>
        /// Returns folderLabel wrapped as a string value for display.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(String folderName, String folderLabel)
              { return new StringValueWrapper(folderLabel);}
      }
  }
