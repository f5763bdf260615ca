/*
 * Concrete Logging entity that the generated base creates in Clone, and casts itself to when
 * saving or deleting through the repository.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.EntityRevisioning;

using AlneDex.Entities.EldeDex.Eldedex;

namespace AlneDex.Entities.EldeDex.Eldedex
{
	[System.Serializable]
	public class Logging : LoggingGenerated
	{
		/// <summary>
		/// Clone in the generated base calls this parameterless constructor, so it needs to stay
		/// accessible.
		/// </summary>
		public Logging()
		{
		}
	}
}
