/*
 * Runs an action in a transaction on the request's session and commits only if the action returns
 * without throwing.
 */
using System;
using Nova.Commons.Data;

namespace Nova.Commons
{
	public static class With
	{
		public static void Transaction(Action action)
		{
			using (var transaction = NHibernateSession.Current.BeginTransaction())
			{
				action();
				transaction.Commit();
			}
		}
	}
}
