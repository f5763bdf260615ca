namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.Common;
    using System;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    

	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class EldeDexLoggingModelValidator : EldeDexLoggingModelValidatorGenerated
    {
        #region Methods

        #region Protected

        #endregion Protected

        #endregion Methods
    }
}
