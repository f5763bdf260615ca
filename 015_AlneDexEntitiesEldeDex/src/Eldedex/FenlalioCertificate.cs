/*
 * Declares the serializable certificate entity, which adds no members beyond those it inherits
 * from its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;

namespace AlneDex.Entities.EldeDex.Eldedex 
{
	#region FenlalioCertificate

    
	/// <summary>
	/// FenlalioCertificate Entity
	/// </summary>
	[Serializable]
    public class FenlalioCertificate  : FenlalioCertificateGenerated
	{
        /// <summary>
        /// Does nothing itself, so any setup comes from the base class constructor.
        /// </summary>
        public FenlalioCertificate()
        {
        }

	}


	#endregion FenlalioCertificate
}
