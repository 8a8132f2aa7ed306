/*
 * Renders a grid of category cards for a CategoryListModel inside the _LayoutProduct layout.
 * ExecuteAsync sets the page title and layout, then walks the model's category list in order and
 * writes one card per entry. Each card has an image link built from SiteUpload plus the entry's
 * image, or a placeholder when the image is missing, and a name link built from SeoAlias and Id.
 * After the loop it closes the grid and defines a Scripts section. The helper properties at the
 * end are filled by the MVC view activator before ExecuteAsync runs.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Product_Category), @"mvc.1.0.view", @"/Views/Product/Category.cshtml")]
namespace AspNetCore
{
    #line hidden
    using DorroTia.Shop.Models;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2473944c9b82234b8a3e6775a28556dec07517d8", @"/Views/Product/Category.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ae056b48dfd2fd82fd0cc57716a2e23e7df40f6f", @"/Views/_ViewImports.cshtml")]
    public class Views_Product_Category : Microsoft.AspNetCore.Mvc.Razor.RazorPage<CategoryListModel>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body as one ordered stream of markup. WriteLiteral emits text unchanged,
        /// while Write and WriteAttributeValue with a false last argument HTML-encode the value.
        /// Moving a call therefore moves its markup, and the opening and closing tags must stay
        /// balanced across the loop and the image branch.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The layout can read this entry from ViewData. Once Layout is set, everything written
            // here becomes the body of _LayoutProduct.
            ViewData["Title"] = @"Sample Grocery Store";
            Layout = "_LayoutProduct";

            // With no category list (no category id), as with an empty list, the section renders
            // an empty row and no cards.
            var data = Model.ProductCategorys ?? new System.Collections.Generic.List<DorroTia.Data.Entities.ProductCategory>();

            // The numeric arguments to BeginContext and WriteAttributeValue are position and
            // length pairs used only for instrumentation. They do not change the HTML that is
            // written.
            BeginContext(191, 94, true);
            WriteLiteral("\r\n<section class=\"products-view products-view-grid\">\r\n    <div class=\"row\" id=\"tbl-content\">\r\n");
            EndContext();
         // Each entry of the list is a ProductCategory, despite the loop variable's name. The
         // column classes give two cards per row at the extra-small sizes and three per row from
         // sm upward, since 12 grid columns divided by 4 is 3.
         foreach (var product in data)
        {

#line default
#line hidden
            BeginContext(338, 140, true);
            WriteLiteral("            <div class=\"col-xs-6 col-xss-6 col-sm-4 col-md-4 col-lg-4\">\r\n\r\n                <div class=\"product-box\">\r\n                    <a");
            EndContext();
            // The last argument, 3, is the number of value parts joined into the attribute: the
            // alias, a literal slash and the Id. With SeoAlias "fruit" and Id 5 the result is
            // href="fruit/5", which has no leading slash. The name link further down starts with
            // "/" instead.
            BeginWriteAttribute("href", " href=\"", 478, "\"", 510, 3);
            WriteAttributeValue("", 485, product.SeoAlias, 485, 14, false);
            WriteAttributeValue("", 499, "/", 499, 1, true);
WriteAttributeValue("", 500, product.Id, 500, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("title", " title=\"", 511, "\"", 529, 1);
WriteAttributeValue("", 519, product.Name, 519, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(530, 73, true);
            WriteLiteral(">\r\n                        <div class=\"product-thumbnail flexbox-grid\">\r\n");
            EndContext();
                             // A null or empty Image falls back to the placeholder under
                             // SiteUpload. Any other value is appended to SiteUpload as it stands,
                             // with no separator added. For example, SiteUpload "/uploads" and
                             // Image "/a.png" give src="/uploads/a.png".
                             if (string.IsNullOrEmpty(product.Image))
                            {

#line default
#line hidden
            BeginContext(702, 60, true);
            WriteLiteral("                                <img class=\"lazyload loaded\"");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 762, "\"", 804, 2);
WriteAttributeValue("", 768, Model.SiteUpload, 768, 17, false);

#line default
#line hidden
            WriteAttributeValue("", 785, "/images/noimage.png", 785, 19, true);
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 805, "\"", 821, 1);
WriteAttributeValue("", 811, product.Name, 811, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(822, 24, true);
            // Both branches fix the image height at 200px, so cards keep the same height whether
            // or not they use the placeholder.
            WriteLiteral(" style=\"height:200px\">\r\n");
            EndContext();
                            }
                            else
                            {

#line default
#line hidden
            BeginContext(942, 60, true);
            WriteLiteral("                                <img class=\"lazyload loaded\"");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 1002, "\"", 1036, 2);
WriteAttributeValue("", 1008, Model.SiteUpload, 1008, 17, false);

#line default
#line hidden
WriteAttributeValue("", 1025, product.Image, 1025, 11, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 1037, "\"", 1053, 1);
WriteAttributeValue("", 1043, product.Name, 1043, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(1054, 24, true);
            WriteLiteral(" style=\"height:200px\">\r\n");
            EndContext();
                            }
                        

#line default
#line hidden
            // Closes the thumbnail and its link, then opens the info block that holds the name
            // heading.
            BeginContext(1109, 168, true);
            WriteLiteral("\r\n                        </div>\r\n                    </a>\r\n                    <div class=\"product-info a-center\">\r\n                        <h3 class=\"product-name\"><a");
            EndContext();
            // Four parts make this href: "/", the alias, "/" and the Id. SeoAlias "fruit" and Id 5
            // give "/fruit/5", which resolves from the site root.
            BeginWriteAttribute("href", " href=\"", 1277, "\"", 1310, 4);
            WriteAttributeValue("", 1284, "/", 1284, 1, true);
WriteAttributeValue("", 1285, product.SeoAlias, 1285, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 1299, "/", 1299, 1, true);
WriteAttributeValue("", 1300, product.Id, 1300, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("title", " title=\"", 1311, "\"", 1329, 1);
WriteAttributeValue("", 1319, product.Name, 1319, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(1330, 1, true);
            WriteLiteral(">");
            EndContext();
            BeginContext(1332, 9, false);
                                                                               // The name is HTML-encoded here, as it is in the
                                                                               // title attributes, so characters such as < or & in
                                                                               // a name show as text.
                                                                               Write(product.Name);

#line default
#line hidden
            EndContext();
            BeginContext(1341, 13, true);
            WriteLiteral("</a></h3>\r\n\r\n");
            EndContext();
            BeginContext(1656, 72, true);
            WriteLiteral("                    </div>\r\n                </div>\r\n            </div>\r\n");
            EndContext();
        }

#line default
#line hidden
            // This markup runs after the loop, so the row and section are always closed, even when
            // no cards were written.
            BeginContext(1739, 34, true);
            WriteLiteral("\r\n\r\n    </div>\r\n  \r\n</section>\r\n\r\n");
            EndContext();
            // Defines the Scripts section that the layout can render. Its body holds only
            // whitespace.
            DefineSection("Scripts", async() => {
                BeginContext(1790, 7, true);
                WriteLiteral("\r\n\r\n \r\n");
                EndContext();
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are assigned by the view activator from the request's services. Html is
        /// typed to CategoryListModel to match the page's model.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [RazorInject]
        public IUrlHelper Url { get; private set; }
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }
        [RazorInject]
        public IJsonHelper Json { get; private set; }
        [RazorInject]
        public IHtmlHelper<CategoryListModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
