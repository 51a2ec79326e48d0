using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;

namespace BookingGateway.Utilities
{
    public static class SelectListItemHelper
    {
        /// <summary>
        /// One item per enum member: the number as value, the member's Description (or its name)
        /// as text.
        /// </summary>
        public static IEnumerable<SelectListItem> EnumToSelectListItems<TEnum>()
        {
            return Enum.GetValues(typeof(TEnum)).Cast<Enum>().Select(e => new SelectListItem
            {
                Value = Convert.ToInt32(e).ToString(),
                Text = typeof(TEnum).GetField(e.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)
                           .Cast<DescriptionAttribute>().Select(d => d.Description).FirstOrDefault() ?? e.ToString()
            }).ToList();
        }
    }
}
