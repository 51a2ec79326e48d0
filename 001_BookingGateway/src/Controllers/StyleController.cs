/*
 * Builds a stylesheet on each request. It reads the static CSS file and swaps its fixed hex
 * colours for the configured theme and border colours. It also renders a Razor template with a
 * Theme model and returns that output placed before the recoloured CSS.
 */
using System;
using System.IO;
using System.Web.Mvc;
using BookingGateway.Models;
using BookingGateway.Utilities;
using RazorEngine;

namespace BookingGateway.Controllers
{
    public class StyleController : BaseController
    {
        public string Index()
        {
            Response.ContentType = "text/css";

            var themeColour = GlobalConfig.ThemeColour;
            var borderColour = GlobalConfig.BorderColour;

            var css = System.IO.File.ReadAllText(Server.MapPath("~/assets/css/style.css"));

            // The replacements apply in sequence to the growing result, so an earlier swap's
            // output can be matched by a later search colour.
            var newCss = css
                .Replace("#4c82e2", themeColour) //blue
                .Replace("#3f51b5", "#f8fafe") //third blue
                .Replace("#3f51b5", "#f8fafe") //second blue
                .Replace("#4a90e2", "#f8fafe") //first blue
                .Replace("#bcc9df", borderColour) //lighter border colour
                .Replace("#7d91b5", borderColour) //border colour
                .Replace("#6a7ef8", themeColour);

            var templateClass = System.IO.File.ReadAllText(Server.MapPath("~/Views/Style/styleTemplate.cshtml"));
            var themed = Razor.Parse(templateClass, new Theme { ThemeColour = themeColour, BorderColour = borderColour, BorderRGBA = GlobalConfig.BorderRGBA, GradientColour = GlobalConfig.GradientColour });

            // The template output comes first, so at equal specificity rules from the recoloured
            // CSS override it.
            return themed + newCss;
        }
    }
}
