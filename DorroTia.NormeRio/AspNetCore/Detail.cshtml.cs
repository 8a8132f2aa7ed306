/*
 * Renders the detail page for one product from a ProductDetailView inside the _LayoutProduct
 * layout. ExecuteAsync reads Model.Product once, builds the full image URL from SiteUpload and the
 * product image, and uses it for both the gallery link and the main image. It then writes the
 * name, the price formatted with thousands grouping, and the description and content as raw HTML.
 * The page ends with a tab strip and a Scripts section. Model and Model.Product must both be set
 * before rendering, and the injected helpers are filled by the view activator first.
 */
#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Product_Detail), @"mvc.1.0.view", @"/Views/Product/Detail.cshtml")]
namespace AspNetCore
{
    #line hidden
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewComponents;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using DorroTia.Shop.Models;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"7ed676c26d2c141199df325bde374f68f5ccf4d8", @"/Views/Product/Detail.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ae056b48dfd2fd82fd0cc57716a2e23e7df40f6f", @"/Views/_ViewImports.cshtml")]
    public class Views_Product_Detail : Microsoft.AspNetCore.Mvc.Razor.RazorPage<ProductDetailView>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page as an ordered stream. Name values go through Write or
        /// WriteAttributeValue and are HTML-encoded, while Description and Content go through
        /// Html.Raw and are emitted as markup.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            ViewData["Title"] = @"Sample Grocery Store";
            // The layout can read the Title entry from ViewData. Everything written below becomes
            // the body of _LayoutProduct.
            Layout = "_LayoutProduct";
            var product = Model.Product;
            // Model.Product is dereferenced here, so a null product throws NullReferenceException
            // before any output is written. String concatenation treats a null Image as empty.
            // SiteUpload "/uploads" with Image "/p.png" gives "/uploads/p.png", and with a null
            // Image it gives just "/uploads".
            var productimage = Model.SiteUpload + Model.Product.Image;

            BeginContext(229, 251, true);
            // The hidden categoryId input is written without a value attribute.
            WriteLiteral("<input type=\"hidden\" id=\"categoryId\" />\r\n<div class=\"col-lg-12\">\r\n    <div class=\"details-product\">\r\n        <div class=\"row\">\r\n            <div class=\"col-xs-12 col-sm-12 col-md-5\">\r\n                <div class=\"large-image\">\r\n\r\n                    <a");
            EndContext();
            // The same productimage string is the href of the gallery link and, below, the src of
            // the zoom image, so both always point at the same file.
            BeginWriteAttribute("href", " href=\"", 480, "\"", 491, 1);
WriteAttributeValue("", 487, productimage, 487, 4, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(492, 143, true);
            WriteLiteral(" data-rel=\"prettyPhoto[product-gallery]\">\r\n                        <div style=\"height:313px;width:313px;\" class=\"zoomWrapper\"><img id=\"zoom_01\"");
            EndContext();
            BeginWriteAttribute("src", " src=\"", 635, "\"", 645, 1);
WriteAttributeValue("", 641, productimage, 641, 4, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 646, "\"", 659, 1);
WriteAttributeValue("", 652, product.Name, 652, 7, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(660, 63, true);
            WriteLiteral(" style=\"position: absolute;\"></div>\r\n                    </a>\r\n");
            EndContext();
            // The numeric arguments to BeginContext are position and length pairs used only for
            // instrumentation, so gaps between them do not affect the output. The gallery
            // container is opened here and closed by the next literal, with no thumbnails written
            // between.
            BeginContext(3888, 271, true);
            WriteLiteral("                </div>\r\n\r\n                <div id=\"gallery_01\" class=\"fixborder   thumbnail-product slick-initialized slick-slider\" style=\"visibility: visible;\" data-md-items=\"4\" data-sm-items=\"4\" data-xs-items=\"4\" data-xss-items=\"2\" data-margin=\"10\" data-nav=\"true\">\r\n\r\n");
            EndContext();
            BeginContext(8564, 151, true);
            WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"col-xs-12 col-sm-12 col-md-7 details-pro\">\r\n                <h1 class=\"title-head\">");
            EndContext();
            BeginContext(8716, 6, false);
                                 // HTML-encoded, so a name containing < or & appears as text in
                                 // the heading.
                                 Write(product.Name);

#line default
#line hidden
            EndContext();
            BeginContext(8722, 7, true);
            WriteLiteral("</h1>\r\n");
            EndContext();
            BeginContext(9798, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(10042, 74, true);
            WriteLiteral("\r\n                <div class=\"price-box clearfix\">\r\n                    \r\n");
            EndContext();
            BeginContext(10353, 106, true);
            WriteLiteral("                   \r\n                        <div class=\"special-price\"><span class=\"price product-price\">");
            EndContext();
            BeginContext(10460, 35, false);
            // "#,##0" groups thousands and drops the fractional digits, rounding the value. Under
            // a culture with comma grouping, a price of 1234567.5 prints "1,234,568", and the next
            // literal appends the "đ" suffix. The grouping separator comes from the current
            // culture.
            Write(string.Format("{0:#,##0}", product.Price));
            EndContext();
            BeginContext(10495, 224, true);
            WriteLiteral("đ</span> </div>\r\n                    \r\n                </div>\r\n\r\n                <div class=\"product-summary product_description margin-bottom-15\">\r\n                    <div class=\"rte description\">\r\n                        ");
            EndContext();
            BeginContext(10720, 23, false);
                   // Html.Raw writes Description without encoding, so it must already be
                   // well-formed HTML. Unbalanced tags in it would break the surrounding layout.
                   Write(Html.Raw(product.Description));

#line default
#line hidden
            EndContext();
            BeginContext(10743, 101, true);
            WriteLiteral("\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"form-product \">\r\n");
            EndContext();
            BeginContext(12331, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(13046, 2, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(14529, 498, true);
            // Only the first tab link is written, marked current to match the tab-1 content block
            // below.
            WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"row\">\r\n\r\n            <div class=\"col-xs-12 col-lg-12 margin-top-15 margin-bottom-10\">\r\n                <!-- Nav tabs -->\r\n                <div class=\"product-tab e-tabs\">\r\n\r\n                    <ul class=\"tabs tabs-title clearfix\">\r\n\r\n                        <li class=\"tab-link current\" data-tab=\"tab-1\">\r\n                            <h3><span>Mô tả - Thông tin sản phẩm</span></h3>\r\n                        </li>\r\n\r\n");
            EndContext();
            BeginContext(15364, 161, true);
            WriteLiteral("                    </ul>\r\n\r\n                    <div class=\"tab-1 tab-content current\">\r\n                        <div class=\"rte\">\r\n                            ");
            EndContext();
            BeginContext(15526, 19, false);
                       // Content is emitted unencoded in the same way as Description, inside the
                       // current tab-1 panel.
                       Write(Html.Raw(product.Content));

#line default
#line hidden
            EndContext();
            BeginContext(15545, 117, true);
            // The tab-2 panel is opened here and closed by the next literal with nothing inside.
            WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n\r\n                    <div class=\"tab-2 tab-content\">\r\n");
            EndContext();
            BeginContext(15721, 387, true);
            // The tab-3 panel holds the reviews container with its heading. The closing literals
            // after it close every element opened since the top of the page.
            WriteLiteral("                    </div>\r\n\r\n                    <div class=\"tab-3 tab-content\">\r\n                        <div id=\"bizweb-product-reviews\" class=\"bizweb-product-reviews\" data-id=\"11480175\">\r\n                            <div>\r\n                                <div class=\"title-bl\">\r\n                                    <h4>Đánh giá sản phẩm</h4>\r\n                                </div>\r\n");
            EndContext();
            BeginContext(27240, 178, true);
            WriteLiteral("                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");
            EndContext();
            // Defines the Scripts section that the layout can render. Its body is only line
            // breaks.
            DefineSection("Scripts", async() => {
                BeginContext(27435, 4, true);
                WriteLiteral("\r\n\r\n");
                EndContext();
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are assigned by the view activator from the request's services. Html is
        /// typed to ProductDetailView, and its Raw method is the one used above.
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
        public IHtmlHelper<ProductDetailView> Html { get; private set; }
    }
}
#pragma warning restore 1591
