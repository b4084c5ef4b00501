/*
 * Throws ArgumentException with the given message when the assertion is false.
 */
using System;

namespace Nova.Commons
{
	public static class Check
	{
		public static void Require(bool assertion, string message)
		{
			if (!assertion)
				throw new ArgumentException(message);
		}
	}
}
