#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared_Components_Header_Default), @"mvc.1.0.view", @"/Views/Shared/Components/Header/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Rendering;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"bb28e80a7c3cc12b2be9c42113d3cf51bce188bd", @"/Views/Shared/Components/Header/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ae056b48dfd2fd82fd0cc57716a2e23e7df40f6f", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_Header_Default : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = null;
        #pragma warning disable 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        #pragma warning restore 0169
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(0, 5271, true);
            WriteLiteral(@"<div class=""container"">
    <div class=""header-content clearfix a-center"">
        <div class=""row"">
            <div class=""col-xs-12 col-md-3 text-lg-left"">
                <div class=""logo inline-block"">

                    <a href=""/"" class=""logo-wrapper "">
                        <img src=""/style/images/logo1.jpg"" alt=""logo "">
                    </a>
                </div>
            </div>
            <div class=""col-xs-12 col-md-8 col-lg-7 hidden-xs"" style=""padding-left: 150px;"">
                <div class=""policy d-flex justify-content-around"">

                    <a href=""/"" class=""logo-wrapper "">
                        <img src=""/style/images/logo2.jpg"" alt=""logo "">
                    </a>

                    <!--

                    <div class=""item-policy d-flex align-items-center"">

                        <a title=""policy1_title"" href=""#"">
                            <img src=""thumb/medium/100/308/325/themes/787196/assets/policy19d45.png""  alt=""Veltrano-X"">
        ");
            WriteLiteral(@"                </a>
                        <div class=""info a-left"">
                            <a title=""Miễn phí vận chuyển"" href=""#"">Miễn phí vận chuyển</a>
                            <p>Bán kính 100 km</p>
                        </div>
                    </div>
                     -->
                    <!--

                    <div class=""item-policy d-flex align-items-center"">
                        <a title=""policy2_title"" href=""#"">
                            <img src=""thumb/medium/100/308/325/themes/787196/assets/policy29d45.png""  alt=""Veltrano-X"">
                        </a>
                        <div class=""info a-left"">
                            <a title=""Hỗ trợ 24/7"" href=""#"">Hỗ trợ 24/7</a>
                            <p>Hotline: <a href=""callto:19000000""> 19000000</a></p>
                        </div>
                    </div>	 -->
                    <!-- <div class=""item-policy d-flex align-items-center"">
                        <a title=""policy3_title"" href=");
            WriteLiteral(@"""#"">
                            <img src=""thumb/medium/100/308/325/themes/787196/assets/policy39d45.png""  alt=""Veltrano-X"">
                        </a>
                        <div class=""info a-left"">
                            <a title=""Giờ làm việc"" href=""#"">Giờ làm việc</a>
                            <p>T2 - T7 Giờ hành chính</p>
                        </div>
                    </div>	 -->
                </div>
            </div>
            <!-- <div class=""col-xs-12 col-md-1 col-lg-2 hidden-sm hidden-xs"">
                <div class=""top-cart-contain f-right "">
                    <div class=""mini-cart text-xs-center"">
                        <div class=""heading-cart"">
                            <a href=""cart"">
                                <div class=""icon f-left relative"">
                                    <i class=""fa fa-shopping-bag""></i>
                                    <span class=""cartCount count_item_pr hidden-lg"" id=""cart-total"">0</span>
                           ");
            WriteLiteral(@"     </div>
                                <div class=""right-content hidden-md"">
                                    <span class=""label"">Giỏ hàng</span>
                                    (<span class=""cartCount2"">0</span>)
                                </div>
                            </a>
                        </div>
                        <div class=""top-cart-content"">
                            <ul id=""cart-sidebar"" class=""mini-products-list count_li"">
                                <li class=""list-item"">
                                    <ul></ul>
                                </li>
                                <li class=""action"">
                                    <ul>
                                        <li class=""li-fix-1"">
                                            <div class=""top-subtotal"">
                                                Tổng tiền thanh toán:
                                                <span class=""price""></span>
                        ");
            WriteLiteral(@"                    </div>
                                        </li>
                                        <li class=""li-fix-2"" style="""">
                                            <div class=""actions"">
                                                <a href=""cart"" class=""btn btn-primary"">
                                                    <span>Giỏ hàng</span>
                                                </a>
                                                <a href=""checkout"" class=""btn btn-checkout btn-gray"">
                                                    <span>Thanh toán</span>
                                                </a>
                                            </div>
                                        </li>
                                    </ul>
                                </li>
                            </ul>
                        </div>
                    </div>
                </div>
            </div> -->
        </div>
    </div>

    ");
            WriteLiteral(@"<div class=""menu-bar hidden-md hidden-lg"">
        <img src=""/style/100/308/325/themes/787196/assets/menu-bar9d45.png"" alt=""menu bar"" />
    </div>
");
            EndContext();
            BeginContext(5558, 6, true);
            WriteLiteral("</div>");
            EndContext();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
