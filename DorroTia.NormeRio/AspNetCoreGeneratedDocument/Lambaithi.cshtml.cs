/*
 * Renders the answer page for one question of a student's exam paper. The page reads four things
 * from the model: the question (Cauhoi), the paper's list of Dethi rows, the exam (KyThi) and the
 * student's saved answer (Cautraloi). It then writes the question with four radio options,
 * pre-checking the one whose text equals the saved answer. A strip of buttons links to every
 * question of the paper. A sidebar shows the student, the exam details and a countdown, and holds
 * a submit form. The Scripts section copies the identifiers into JavaScript, which posts each
 * answer change to /Kythi/Chambaithi and the final submission to /Kythi/Nopbai.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_KythiLambaithi_Lambaithi), @"mvc.1.0.view", @"/Views/KythiLambaithi/Lambaithi.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 2 "/Views/KythiLambaithi/Lambaithi.cshtml"
using DorroTia.Data.Enums;

#line default
#line hidden
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 5 "/Views/KythiLambaithi/Lambaithi.cshtml"
using DorroTia.Data.Entities;

#line default
#line hidden
#nullable disable
    // Records SHA-256 checksums of the view source and the shared imports file, which the Razor
    // hosting layer uses to match this type to those source files.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"d21eb38f4e24761db165b50dc9f777e881105cdd5545cea9c2d69eeb9e508563", @"/Views/KythiLambaithi/Lambaithi.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a075b8176749feb9e027ea9dd918244fe6c8472de483c0cda5c348e69adec337", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/KythiLambaithi/Lambaithi.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_KythiLambaithi_Lambaithi : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<DorroTia.NormeRio.Models.BaithiHocsinhModel>
    #nullable disable
    {
        /// <summary>
        /// The controller and action values are handed to FormTagHelper, which builds the form's
        /// action URL from them. The script further down posts to /Kythi/Nopbai by a literal URL
        /// instead.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", "KyThi", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "Nopbai", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Sets the form's method to post. FormTagHelper only adds its antiforgery token when the
        /// method is not get, so this value matters beyond the attribute.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "post", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Wrapped in HtmlString and later added with AddHtmlAttribute, so no tag helper consumes
        /// it and it is copied to the form tag unchanged.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("enctype", new global::Microsoft.AspNetCore.Html.HtmlString("multipart/form-data"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Context of the tag helper scope being rendered. It is assigned when the form scope
        /// begins and replaced by the outer context when that scope ends.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs the tag helpers registered on an execution context, calling their Init and
        /// ProcessAsync in order.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager below; it stays null until the form
        /// scope is first opened.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager ties StartTagHelperWritingScope and EndTagHelperWritingScope to each
        /// tag helper scope. Because of this, the form's child content is buffered for the helpers
        /// instead of being written straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is created only on first access, so each page instance uses a single
                // manager for all its scopes.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Turns the form element into a tag with a routed action URL, and adds the antiforgery
        /// token when Antiforgery is true.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Writes, just before the closing form tag, any hidden inputs that other helpers deferred
        /// to the end of the form.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order: every WriteLiteral, Write and attribute call appends
        /// to the output, so moving a call moves its markup. Model, Model.Cauhoi, Model.Kythi and
        /// Model.Dethis are all dereferenced, so the action must supply each of them non-null.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            string title = "CÁC KỲ THI";

            // The title goes into ViewData so the layout can read it. Layout names the student
            // layout that renders this body and the Styles and Scripts sections.
            ViewData["Title"] = title;
            Layout = "_LayoutSinhvien";
            // An empty Dethis list renders no question buttons; a null one throws in the foreach
            // below.
            List<Dethi> dethi = Model.Dethis;
            Cauhoi cauhoi = Model.Cauhoi;
            KyThi kythiinfo = Model.Kythi;
            // The saved answer is stored as option text, not as an index, and each option below is
            // matched against it with string equality. A null answer, or one that matches no
            // option, leaves every radio unchecked.
            string dapan = Model.Cautraloi;

            WriteLiteral("<div class=\"content\">\r\n    <div class=\"d-flex align-items-start flex-column flex-md-row\">\r\n        <!-- Left content -->\r\n        <div class=\"col-xl-8\">\r\n            <div class=\"sidebar-content\">\r\n                <!-- Marketing campaigns -->\r\n                <div class=\"card\">\r\n                    <div class=\"card-header bg-blue-600 border-blue-600 d-flex justify-content-between\">\r\n                        <span class=\"text-light\" style=\"font-weight:bold; font-size:16px;\">\r\n                            <i class=\"icon-pencil7 icon-1x\"></i> NỘI DUNG CÂU HỎI SỐ: ");
#nullable restore
#line 19 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                               // Shows the question number the controller placed in
                                                               // ViewBag.Socau, HTML-encoded like every other Write
                                                               // of an object.
                                                               Write(ViewBag.Socau);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                        </span>
                    </div>

                    <div class=""card-body"" style=""min-height:250px"">
                        <div class=""col-12"">
                            ");
#nullable restore
#line 25 "/Views/KythiLambaithi/Lambaithi.cshtml"
                       // Html.Raw writes Noidung as markup, so formatting stored in the question
                       // text renders. Every other value on the page is HTML-encoded.
                       Write(Html.Raw(cauhoi.Noidung));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                            <table class=""table table-hover"">
                                <tbody id=""my_radio_box"">
                                    <tr>
                                        <td style=""text-align: center; width: 20px"">
");
#nullable restore
#line 29 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             // Chooses which of two input tags to write for option
                                             // 1. For example, if Cautraloi and Dapan1 are both
                                             // "12", the checked variant is written; otherwise the
                                             // plain one is.
                                             if (dapan == cauhoi.Dapan1)
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            // Opens a value attribute with prefix ' value="' and suffix '"' and a single value
            // part. The numeric arguments are positions in the view source and do not appear in
            // the output.
            BeginWriteAttribute("value", " value=\"", 1711, "\"", 1733, 1);
#nullable restore
#line 31 "/Views/KythiLambaithi/Lambaithi.cshtml"
// The false flag makes the option text HTML-encoded inside the attribute. The posted value is
// therefore the option text itself, which is also what the saved answer is compared with.
WriteAttributeValue("", 1719, cauhoi.Dapan1, 1719, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // All four radios share name="dapan", so they form one group in which the browser
            // allows a single selection. The change handler in the Scripts section reads the
            // checked member of that group.
            WriteLiteral(@" checked=""checked"" class=""form-check-input-styled dapan"" id=""dapan"" name=""dapan"">
");
#nullable restore
#line 32 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
#nullable disable
            // Unchecked variant of option 1, written when the saved answer differs from Dapan1.
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 2028, "\"", 2050, 1);
#nullable restore
#line 35 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 2036, cauhoi.Dapan1, 2036, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" class=""form-check-input-styled dapan"" id=""dapan"" name=""dapan"">
");
#nullable restore
#line 36 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                                        </td>
                                        <td>

                                            <label>");
#nullable restore
#line 40 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             // The same option text is shown as the visible label
                                             // beside its radio.
                                             Write(cauhoi.Dapan1);

#line default
#line hidden
#nullable disable
            WriteLiteral(@" </label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""text-align:center"">
");
#nullable restore
#line 45 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             // Same check-or-not choice for option 2. If two
                                             // options have identical text, both are written
                                             // checked, and the browser keeps only the last one in
                                             // the group checked.
                                             if (dapan == cauhoi.Dapan2)
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 2730, "\"", 2752, 1);
#nullable restore
#line 47 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 2738, cauhoi.Dapan2, 2738, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" checked=""checked"" class=""form-check-input-styled dapan"" id=""dapan"" name=""dapan"">
");
#nullable restore
#line 48 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 3047, "\"", 3069, 1);
#nullable restore
#line 51 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 3055, cauhoi.Dapan2, 3055, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"form-check-input-styled dapan\" id=\"dapan\" name=\"dapan\">\r\n");
#nullable restore
#line 52 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }

#line default
#line hidden
#nullable disable
            // Closes the radio cell for option 2 and opens the label cell that holds its text.
            WriteLiteral("                                        </td>\r\n                                        <td>\r\n                                            <label>");
#nullable restore
#line 55 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             Write(cauhoi.Dapan2);

#line default
#line hidden
#nullable disable
            WriteLiteral(@" </label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""text-align:center"">
");
#nullable restore
#line 60 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             // Same check-or-not choice for option 3, again
                                             // comparing the saved answer text with Dapan3.
                                             if (dapan == cauhoi.Dapan3)
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 3747, "\"", 3769, 1);
#nullable restore
#line 62 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 3755, cauhoi.Dapan3, 3755, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" checked=""checked"" class=""form-check-input-styled dapan"" id=""dapan"" name=""dapan"">
");
#nullable restore
#line 63 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 4064, "\"", 4086, 1);
#nullable restore
#line 66 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 4072, cauhoi.Dapan3, 4072, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"form-check-input-styled dapan\" id=\"dapan\" name=\"dapan\">\r\n");
#nullable restore
#line 67 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        </td>\r\n                                        <td>\r\n                                            <label>");
#nullable restore
#line 70 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             Write(cauhoi.Dapan3);

#line default
#line hidden
#nullable disable
            WriteLiteral(@" </label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""text-align:center"">
");
#nullable restore
#line 75 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             // Same check-or-not choice for option 4, the last
                                             // option in the table body.
                                             if (dapan == cauhoi.Dapan4)
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 4764, "\"", 4786, 1);
#nullable restore
#line 77 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 4772, cauhoi.Dapan4, 4772, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(@" checked=""checked"" class=""form-check-input-styled dapan"" id=""dapan"" name=""dapan"">
");
#nullable restore
#line 78 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }
                                            else
                                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                                <input type=\"radio\"");
            BeginWriteAttribute("value", " value=\"", 5081, "\"", 5103, 1);
#nullable restore
#line 81 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 5089, cauhoi.Dapan4, 5089, 14, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"form-check-input-styled dapan\" id=\"dapan\" name=\"dapan\">\r\n");
#nullable restore
#line 82 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                            }

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        </td>\r\n                                        <td>\r\n                                            <label>");
#nullable restore
#line 85 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                             Write(cauhoi.Dapan4);

#line default
#line hidden
#nullable disable
            // Ends the option table. The #my_radio_box tbody is where the script listens for
            // changes, since change events from the radios bubble up to it.
            WriteLiteral(@" </label>
                                        </td>
                                    </tr>
                                </tbody>
                            </table>
                        </div>
                        <!--CÁC CÂU HỎI-->
                        <div class=""col-12"" style=""border: 1px #f7941d solid; margin-bottom: 5px; margin-top: 5px; padding-bottom: 10px; "">
                            <h5 class=""card-title font-weight-bold d-block""");
            // With zero value parts, only the prefix and suffix are written, so the heading gets
            // an empty style attribute.
            BeginWriteAttribute("style", " style=\"", 5847, "\"", 5855, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                                 CÁC CÂU HỎI:\r\n                            </h5>\r\n");
#nullable restore
#line 94 "/Views/KythiLambaithi/Lambaithi.cshtml"
                             // Writes one button per Dethi row, labelled with its Socau, in the
                             // order of the list.
                             foreach (Dethi thi in dethi)
                            {
                                // The row whose CauhoiId equals the shown question gets a filled
                                // blue button with href "#". It is the current page and does not
                                // navigate.
                                if (thi.CauhoiId != cauhoi.Id)
                                {
                                    // The other rows are styled by Status. A Status of 0 gives an
                                    // outlined primary button, and any other value gives a
                                    // warning-coloured one. Both link to the same URL shape.
                                    if (thi.Status == 0)
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <a");
            // The href is built from six parts: the literal "/Kythi/lambaithi/", then Username,
            // "/", Madethi, "/" and Id. For example, Username "u1", Madethi "D01" and Id 7 give
            // "/Kythi/lambaithi/u1/D01/7".
            BeginWriteAttribute("href", " href=\"", 6291, "\"", 6346, 6);
            // Literal parts pass true because they are written as they stand; the model values
            // pass false and are HTML-encoded.
            WriteAttributeValue("", 6298, "/Kythi/lambaithi/", 6298, 17, true);
#nullable restore
#line 98 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6315, thi.Username, 6315, 12, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 6327, "/", 6327, 1, true);
#nullable restore
#line 98 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6328, thi.Madethi, 6328, 11, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 6339, "/", 6339, 1, true);
#nullable restore
#line 98 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6340, thi.Id, 6340, 6, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"btn bg-transparent text-primary border-primary ml-1 legitRipple\" style=\"width: 50px; padding-top: 5px; margin-top: 5px\">");
#nullable restore
#line 98 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                                                                                                                                                                                                                       // The button label is the question's number within
                                                                                                                                                                                                                                                       // the paper.
                                                                                                                                                                                                                                                       Write(thi.Socau);

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n");
#nullable restore
#line 99 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <a");
            // Same six-part link as the Status 0 branch; only the CSS classes around it differ.
            BeginWriteAttribute("href", " href=\"", 6652, "\"", 6707, 6);
            WriteAttributeValue("", 6659, "/Kythi/lambaithi/", 6659, 17, true);
#nullable restore
#line 102 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6676, thi.Username, 6676, 12, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 6688, "/", 6688, 1, true);
#nullable restore
#line 102 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6689, thi.Madethi, 6689, 11, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 6700, "/", 6700, 1, true);
#nullable restore
#line 102 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 6701, thi.Id, 6701, 6, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"btn bg-warning-600 ml-1 legitRipple\" style=\"width: 50px; padding-top: 5px; margin-top: 5px\">");
#nullable restore
#line 102 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                                                                                                                                                                                                                                            Write(thi.Socau);

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n");
#nullable restore
#line 103 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                    }
                                }
                                else
                                {

#line default
#line hidden
#nullable disable
            // The current question's button has no real target, so clicking it keeps the student
            // on this page.
            WriteLiteral("                                    <a href=\"#\" class=\"btn bg-blue-600 ml-1 legitRipple\" style=\"width: 50px; padding-top: 5px; margin-top: 5px\">");
#nullable restore
#line 107 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                                                                                                                 Write(thi.Socau);

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n");
#nullable restore
#line 108 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                }
                            }
                            

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                        </div>
");
            WriteLiteral("                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"col-xl-4\">\r\n            <div class=\"sidebar-content\">\r\n                <!-- Navigation -->\r\n                <div class=\"card\">\r\n");
#nullable restore
#line 123 "/Views/KythiLambaithi/Lambaithi.cshtml"
                     // The name block is written only when the current principal is signed in, as
                     // decided by SignInManager. Anonymous requests skip it.
                     if (SignInManager.IsSignedIn(User))
                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                        <div class=\"card-body text-center card-img-top\" style=\"background: #F7941D\">\r\n                            Họ tên học viên:\r\n                            <h3 class=\"font-weight-semibold mb-0\">");
#nullable restore
#line 126 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                             // Relies on signed-in principals carrying a
                                                             // "FullName" claim, because FindFirst returns null
                                                             // when the claim is absent and .Value is read
                                                             // directly.
                                                             Write(User.FindFirst("FullName").Value);

#line default
#line hidden
#nullable disable
            WriteLiteral("</h3>\r\n                        </div>\r\n");
#nullable restore
#line 128 "/Views/KythiLambaithi/Lambaithi.cshtml"
                    }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                    <div class=""card-body p-0"">
                        <div class=""text-center"">
                            Tên kỳ thi:
                            <h4 class=""font-weight-bold p-1"">  ");
#nullable restore
#line 131 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                        // The exam name, its duration and its question count
                                                        // below all come from the same KyThi instance.
                                                        Write(kythiinfo.Name);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</h4>
                        </div>
                        <ul class=""nav nav-sidebar mb-1"">
                            <li class=""nav-item-header font-weight-bold"">THÔNG TIN KỲ THI:</li>
                            <li class=""nav-item"">
                                <a href=""#"" class=""nav-link legitRipple"" data-toggle=""tab"">
                                    <i class=""icon-alarm""></i>
                                    Thời gian thi:
                                    <span class=""badge bg-success-300 badge-pill ml-auto"">");
#nullable restore
#line 137 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                                                    Write(kythiinfo.ThoigianThi);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</span>
                                </a>
                            </li>
                            <li class=""nav-item"">
                                <a href=""#"" class=""nav-link legitRipple"" data-toggle=""tab"">
                                    <i class=""icon-list-numbered""></i>
                                    Số câu hỏi
                                    <span class=""badge bg-success-300 badge-pill ml-auto"">");
#nullable restore
#line 143 "/Views/KythiLambaithi/Lambaithi.cshtml"
                                                                                    Write(kythiinfo.SoCauhoi);

#line default
#line hidden
#nullable disable
            // The countdown badge starts as "00" and is overwritten by the countdown script once
            // it starts ticking.
            WriteLiteral(@"</span>
                                </a>
                            </li>
                            <div class=""dropdown-divider""></div>
                            <li class=""nav-item text-danger-600"">
                                <a href=""#"" class=""nav-link legitRipple text-danger"" style=""font-size:16px"">
                                    <i class=""icon-history""></i>
                                    Thời gian thi còn lại:
                                    <span class=""badge bg-danger badge-pill ml-auto countdown"" id=""countdown"" style=""font-size:16px"">00</span>
                                </a>
                            </li>
                        </ul>
                        ");
            // Opens the form scope. The lambda is the form's body; it is not written at this point
            // but is run when the output content is requested after the helpers finish. The string
            // argument is a unique identifier for this scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "d21eb38f4e24761db165b50dc9f777e881105cdd5545cea9c2d69eeb9e50856329296", async() => {
                WriteLiteral(@"
                            <input type=""hidden"" name=""maDethi""");
                BeginWriteAttribute("value", " value=\"", 10855, "\"", 10877, 1);
#nullable restore
#line 160 "/Views/KythiLambaithi/Lambaithi.cshtml"
// The hidden fields carry the paper code and the exam id. The submit button is an anchor with href
// "#", and its click handler sends these same two values by AJAX.
WriteAttributeValue("", 10863, Model.MaDethi, 10863, 14, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" />
                            <input type=""hidden"" name=""idKythi""");
                BeginWriteAttribute("value", " value=\"", 10946, "\"", 10963, 1);
#nullable restore
#line 161 "/Views/KythiLambaithi/Lambaithi.cshtml"
WriteAttributeValue("", 10954, kythiinfo.Id, 10954, 9, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" />
                            <a href=""#"" id=""btnNopbai"" class=""btn btn-block legitRipple bg-blue-600 font-size-lg font-weight-bold text-danger-700"" style=""font-size: 16px;"">NỘP BÀI THI <i class=""icon-file-upload2 mr-3 icon-2x"" style=""padding-left:10px""></i> </a>
                        ");
            }
            );
            // Both helpers are created and added to the context before their properties are set,
            // and everything is set before RunAsync reads them.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Controller = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Action = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            // With Antiforgery true, FormTagHelper adds a hidden request-verification token input
            // to the form's output.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Antiforgery = true;
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-antiforgery", __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Antiforgery, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Added as a plain HTML attribute, so enctype reaches the rendered tag as written.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // Runs FormTagHelper and RenderAtEndOfFormTagHelper against the context. They set the
            // action URL and append their extra content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper replaced the content, the buffered body (the hidden inputs and the
            // button) is rendered into the output. Content set by a helper is kept as it is.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element, with its start tag, body and appended content.
            Write(__tagHelperExecutionContext.Output);
            // End closes the form scope and returns the enclosing context, which is none at this
            // level.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>
<!-- Preloader Waiting...-->
<div class=""someBlock""></div>
");
            // Defines an empty Styles section, which the layout can render in its place.
            DefineSection("Styles", async() => {
                WriteLiteral("\r\n\r\n");
            }
            );
            WriteLiteral("\r\n");
            // The Scripts section writes model values between double quotes as JavaScript string
            // variables. Write HTML-encodes each value.
            DefineSection("Scripts", async() => {
                WriteLiteral("\r\n\r\n    <script type=\"text/javascript\">\r\n        var idKythi = \"");
#nullable restore
#line 188 "/Views/KythiLambaithi/Lambaithi.cshtml"
                 // The exam id is sent with every answer post and with the submission.
                 Write(kythiinfo.Id);

#line default
#line hidden
#nullable disable
                WriteLiteral("\";\r\n        var idDethi = \"");
#nullable restore
#line 189 "/Views/KythiLambaithi/Lambaithi.cshtml"
                  // DethiId and the question id identify which answer record the grading endpoint
                  // updates.
                  Write(Model.DethiId);

#line default
#line hidden
#nullable disable
                WriteLiteral("\";\r\n        var userName = \"");
#nullable restore
#line 190 "/Views/KythiLambaithi/Lambaithi.cshtml"
                   // The student's user name from the model travels with each answer post.
                   Write(Model.Username);

#line default
#line hidden
#nullable disable
                WriteLiteral("\";\r\n        var idCauhoi = \"");
#nullable restore
#line 191 "/Views/KythiLambaithi/Lambaithi.cshtml"
                   Write(cauhoi.Id);

#line default
#line hidden
#nullable disable
                WriteLiteral("\";\r\n        var maDethi = \"");
#nullable restore
#line 192 "/Views/KythiLambaithi/Lambaithi.cshtml"
                  // The paper code is shared by the answer posts and the submission post.
                  Write(Model.MaDethi);

#line default
#line hidden
#nullable disable
                // Each radio change posts the newly checked option text, with all the identifiers,
                // to /Kythi/Chambaithi. Every change sends a new request. The success and error
                // callbacks only show an alert and do not change the page. Clicking the submit
                // button opens a confirmation dialog, and only the confirm callback posts IdKythi
                // and Madethi to /Kythi/Nopbai. The redirect to /ky-thi/user happens only in the
                // success callback, so a failed submission leaves the student on this page.
                WriteLiteral(@""";
        $(document).ready(function () {
            $('#my_radio_box').change(function () {
                value = $(""input[name='dapan']:checked"").val();
                /*alert(value);*/
                $.ajax({
                    type: ""POST"",
                    dataType: ""json"",
                    url: ""/Kythi/Chambaithi"",
                    data: {
                        idDethi: idDethi,
                        idKythi: idKythi,
                        userName: userName,
                        idCauhoi: idCauhoi,
                        valueDapan: value,
                        maDethi: maDethi
                    },
                    beforeSend: function () {
                        //$('.someBlock').preloader();
                    },
                    success: function (response) {
                        monecore.sweetalert('', 'ĐÁP ÁN CỦA BẠN ĐÃ ĐƯỢC GHI LẠI ', 'success');
                    },
                    error: function () {
                        monecore.sweetalert2('', 'ĐÁP ÁN CHƯA ĐƯỢC GHI LẠI, HÃY CHỌN LẠI', 'error');
                    }
                });
            });
            //XỬ LÝ NỘP BÀI
            $('#btnNopbai').on('click', function () {
                swal({
                    title: ""Bạn có chắc muốn nộp bài thi ?"",
                    text: ""Khi bạn đã nộp bài thi sẽ không thể làm lại!"",
                    type: ""warning"",
                    showCancelButton: true,
                    confirmButtonClass: ""btn-danger"",
                    confirmButtonText: ""Tôi muốn nộp bài ngay !"",
                    closeOnConfirm: true,
                    cancelButtonText: ""Không nộp""
                     },
                    function () {
                        $.ajax({
                            type: ""POST"",
                            dataType: ""json"",
                            url: ""/Kythi/Nopbai"",
                            data: {
                                IdKythi: idKythi,
                                Madethi: maDethi
                            },
                            success: function (response) {
                                window.location.href = ""/ky-thi/user"";
                            }
                        });
                    });
            });

        });
    </script>

    <script src=""/js/countdown.js""></script>
    <script>
        var endDatetime = """);
#nullable restore
#line 268 "/Views/KythiLambaithi/Lambaithi.cshtml"
                      // The end time is written inside quotes as endDatetime and handed to the
                      // countdown plugin loaded just above.
                      Write(Model.EndDateime);

#line default
#line hidden
#nullable disable
                // The display format starts as hours, minutes and seconds. A day count is prefixed
                // while totalDays is above 0, and a week count while weeks is above 0. On finish,
                // only an alert is shown; nothing is submitted automatically.
                WriteLiteral(@""";
        $('#countdown').countdown(endDatetime)
            .on('update.countdown', function(event) {
                var format = '%H:%M:%S';
                if(event.offset.totalDays > 0) {
                    format = '%-d day%!d ' + format;
                }
                if(event.offset.weeks > 0) {
                    format = '%-w week%!w ' + format;
                }
                $(this).html(event.strftime(format));
            })
            .on('finish.countdown', function(event) {
                //$(this).html('This offer has expired!')
                //    .parent().addClass('disabled');
                monecore.sweetalert2('', 'HẾT GIỜ LÀM BÀI RỒI', '');
            });
    </script>
");
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs. This page reads SignInManager for the signed-in
        /// check and Html for the raw question content.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Identity.UserManager<DorroTia.Data.Entities.AppUser> UserManager { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Identity.SignInManager<DorroTia.Data.Entities.AppUser> SignInManager { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<DorroTia.NormeRio.Models.BaithiHocsinhModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
