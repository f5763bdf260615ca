/*
 * Holds one result row with a single string value node for a localization code. The constructor
 * creates the node, registers it as a child and then attaches the matching validator. IsDirty is
 * true when the base model or that node is dirty. The protected setter lets only this class and
 * its subclasses replace the node.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    abstract public class GetLanguagesFromContractNoticeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Private Fields

        private StringValueNode _localizationCode;

        #endregion

        #region Public Properties

        public virtual StringValueNode LocalizationCode
        {
            get { return _localizationCode; }
            protected set { _localizationCode = value; }
        }

        
        #endregion

        #region MVCModelBase overrides

        public override bool IsDirty
        {
            get
            {
                // The field is read without a null check, so it must stay assigned. The
                // constructor does that before any caller can read IsDirty.
                return base.IsDirty ||
                   _localizationCode.IsDirty;
            }
        }

        #endregion

        #region Constructors

        public GetLanguagesFromContractNoticeQueryResultSetModelGenerated() : base()
        {
            LocalizationCode = new StringValueNode() { };
            this.AddChildNode(LocalizationCode);

            // Set after the child is registered. This validator accepts any code, including an
            // empty one.
            this.Validator = new GetLanguagesFromContractNoticeQueryResultSetModelValidator();
        }

        #endregion
    }
}
