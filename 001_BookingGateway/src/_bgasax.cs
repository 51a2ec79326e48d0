/*
 * Returns a list's first item, or the default, after rejecting a null list, and compares
 * AppTypeOptionGuest values field by field so they can be matched by value.
 */
using System;
using System.Collections.Generic;
using BookingGateway.Models;

internal static class ListHelper
{
	internal static T FirstItemOrDefault<T>(List<T> list)
	{
		if (list == null)
		{
			throw new ArgumentNullException();
		}
		if (list.Count > 0)
		{
			return list[0];
		}
		// An empty list gives default(T), which for reference types looks the same as a null first
		// item.
		return default(T);
	}
}

internal sealed class AppTypeOptionGuestComparer : IEqualityComparer<AppTypeOptionGuest>
{
	public bool Equals(AppTypeOptionGuest x, AppTypeOptionGuest y)
	{
		return x.Initial == y.Initial
			&& x.ProfessionID == y.ProfessionID
			&& x.AppTypeID == y.AppTypeID
			&& x.Description == y.Description;
	}

	public int GetHashCode(AppTypeOptionGuest guest)
	{
		unchecked
		{
			// Combines the same four fields that Equals compares, so equal guests hash alike. A
			// null Description adds 0, and unchecked lets the multiply wrap around instead of
			// throwing.
			int hash = 17;
			hash = hash * 31 + guest.Initial.GetHashCode();
			hash = hash * 31 + guest.ProfessionID.GetHashCode();
			hash = hash * 31 + guest.AppTypeID.GetHashCode();
			hash = hash * 31 + (guest.Description == null ? 0 : guest.Description.GetHashCode());
			return hash;
		}
	}
}
