/*
 * Turns article text marked with $-opening and %-closing Arabic tags into HTML: spans with classes
 * such as Header1, Quran, Hadeth and Nas, bracketed quotes, and poetry table rows. ParsingHTML
 * runs a fixed sequence of replacements, lowercases the result and tidies line breaks around table
 * rows. It then passes the result to WrapInHtmlDocument, which wraps it in a full HTML document.
 * Empty or whitespace-only input still yields a page with an empty body.
 */
using System;
using System.Linq;

    namespace TreeViewerControl
    {

        public static class ParsingModuleService
        {

   
            #region ParsingHTML internel function
        
            internal static string ParsingHTML(string pageContent)
            {
                // A null argument throws at the first Trim call; whitespace-only text goes to the
                // else branch.
                if (pageContent.Trim() != "" && !string.IsNullOrEmpty(pageContent.Trim()))
                {



                    // Set when the raw text already contains both a table word and td, checked
                    // before any marker is expanded. When set, newlines are kept instead of
                    // becoming <br>.
                    bool keepNewlines = false;

                    if (pageContent.Contains("table") || pageContent.Contains("TABLE") || pageContent.Contains("Table"))
                    {
                        if (pageContent.Contains("td") || pageContent.Contains("TD"))
                        {
                            keepNewlines = true;
                        }
                    }

                    pageContent = pageContent.Replace("$ن", "<span class='Header1' id='Header1'><center>");
                    pageContent = pageContent.Replace("%ن", "</center></span>");

                    // The numbered forms must be replaced before the bare $ج and %ج below, which
                    // are their prefixes. If $ج ran first, it would turn $ج1 into a Header2 span
                    // followed by a stray 1. The same holds for $ش1 to $ش3 before $ش.
                    pageContent = pageContent.Replace("$ج1", "<span class='Header3' id='Header3'>");
                    pageContent = pageContent.Replace("%ج1", "</span>");

                    pageContent = pageContent.Replace("$ج2", "<span class='Header1' id='Header3'>");
                    pageContent = pageContent.Replace("%ج2", "</span>");

                    pageContent = pageContent.Replace("$ج", "<span class='Header2' id='Header2'>");
                    pageContent = pageContent.Replace("%ج", "</span>");

                    // The numbers are placeholders around the span; they become numeric character
                    // references only after the '#' removal below.
                    pageContent = pageContent.Replace("$ا", " 64831 <span class='Quran' id='Quran'>");
                    pageContent = pageContent.Replace("%ا", "</span> 64830 ");

                    pageContent = pageContent.Replace("$ث", "[ <span class='Hadeth' id='Hadeth'>");
                    pageContent = pageContent.Replace("%ث", "</span> ]");

                    pageContent = pageContent.Replace("$ق", "[ <span class='Nas' id='Nas'>");
                    pageContent = pageContent.Replace("%ق", "</span> ]");

                    pageContent = pageContent.Replace("$ش1", "<tr><TD><P align=justify><span dir=rtl>");
                    pageContent = pageContent.Replace("%ش1", "</span><FONT style='LINE-HEIGHT: 0mm' " +
                       "color=#E3D6A1>_________________________</FONT></P></TD><TD width=5%>&nbsp;</TD>");

                    pageContent = pageContent.Replace("$ش2", "<TD><P align=justify><span dir=rtl>");
                    pageContent = pageContent.Replace("%ش2", "</span><FONT style='LINE-HEIGHT: 0mm' color=#E3D6A1>" +
                    "_________________________</FONT></P></TD></tr>");

                    pageContent = pageContent.Replace("$ش3", "<tr><TD colSpan=3><P align=justify><span dir=rtl>");
                    pageContent = pageContent.Replace("%ش3", "</span><FONT style='LINE-HEIGHT: 0mm' color=#E3D6A1>" +
                    "_________________________</FONT></P></TD></tr>");

                    pageContent = pageContent.Replace("$ش", "<table width=600px class=Shaer dir=rtl id='Shaer' cellSpacing=0 cellPadding=2 align=center border=0>");
                    pageContent = pageContent.Replace("%ش", "</table>");
                    if (!keepNewlines)
                    {
                        pageContent = pageContent.Replace("\n", "<br>");
                    }

                    // Removes every '#' present at this point. The numeric placeholders are
                    // converted only afterwards, which is what lets their '#' survive.
                    pageContent = pageContent.Replace("#", "");
                    pageContent = pageContent.Replace("64831", "&#64831");
                    pageContent = pageContent.Replace("64830", "&#64830");
                    // Lowercases tags and text alike, so the clean-up patterns below are written
                    // in lower case; for example, the <TD> tags emitted above become <td>.
                    pageContent = pageContent.ToLower();






                    // Removes the breaks that newlines between poetry rows leave next to <tr> and
                    // </tr> tags.
                    pageContent = pageContent.Replace("<br><tr>", "<tr>");
                    pageContent = pageContent.Replace("</tr><br>", "</tr>");
                    pageContent = pageContent.Replace("tr><br><tr", "tr><tr");
                    pageContent = pageContent.Replace("tr> <tr", "tr><tr");

                    pageContent = pageContent.Replace("</table><br>", "</table><br>");
                    pageContent = pageContent.Replace("</center></span><br>", "</center></span>");
                    pageContent = pageContent.Replace("<br><table ", "<table ");
                    // Runs last because once a <br> is wrapped in the span, none of the patterns
                    // above would match it any more.
                    pageContent = pageContent.Replace("<br>", "<span style='font-size: 5pt'><br></span>");

                }
                else pageContent = string.Empty;

                pageContent = WrapInHtmlDocument(pageContent);
                return pageContent;
            }
            static string WrapInHtmlDocument(string pageContent)
            {


                // The classes emitted by ParsingHTML get their styling from the linked
                // Stylesheet1.css, which is resolved relative to the page's location.
                return "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"> <html >  " +
  "<head>   <link href=\"Stylesheet1.css\" type=\"text/css\" rel=\"Stylesheet\"/> <title></title> </head>" +

    " <body>" + pageContent +
      "      </body>       </html>        ";



            }
            #endregion


        }
    }
