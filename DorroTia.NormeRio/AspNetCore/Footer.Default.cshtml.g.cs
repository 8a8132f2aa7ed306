#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared_Components_Footer_Default), @"mvc.1.0.view", @"/Views/Shared/Components/Footer/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Rendering;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"30dbf36b6dcb3365c851b256e3c166497b615066", @"/Views/Shared/Components/Footer/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ae056b48dfd2fd82fd0cc57716a2e23e7df40f6f", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_Footer_Default : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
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
            BeginContext(0, 5683, true);
            WriteLiteral(@"<footer class=""footer"">
    <div class=""content"">

        <div class=""site-footer"">

            <div class=""footer-inner padding-top-35 pb-lg-6"">
                <div class=""container"">
                    <div class=""row"">

                        <div class=""col-xs-12 col-sm-6 col-lg-4"">
                            <div class=""footer-widget active"">
                                <h3 class=""hastog""><span>Liên hệ</span></h3>

                                <ul class=""list-menu list-showroom"">

                                    <li style=""padding-left: 0;"">
                                        <p style=""color:#ea0404; font-weight:bold"">1. Trụ sở văn phòng</p>

                                        Tel: 028.00000001 - 028.00000002<br>
                                        <p style=""color:#ea0404; font-weight:bold"">2. Nhà máy sản xuất</p>
                                        Tel: 0272.00000.03<br>
                                        <span style=""color:#ea0404; font-weigh");
            WriteLiteral(@"t:bold"">Hotline:</span> 0900.000004<br>
                                        <span style=""color:#ea0404; font-weight:bold"">Khu vực miền Bắc:</span>
                                        0700.000005<br>
                                        <span style=""color:#ea0404; font-weight:bold"">Khu vực miền Nam:</span>
                                        0900.000006 - 0700000007
                                    </li>
                                </ul>
                            </div>
                        </div>

                        <div class=""col-xs-12 col-sm-6 col-lg-8"">
                            <div class=""footer-widget"">
                                <h3 class=""hastog""><span>Showroom trưng bày - Nhà máy sản xuất</span></h3>
                                <img src=""/style/images/nhamay.jpg"" style=""max-height:180px"" />
                                <!-- <ul class=""list-menu list-blogs"">

                                    <li><a title=""Trang chủ"" href=""index.html"">Tr");
            WriteLiteral(@"ang chủ</a></li>

                                    <li><a title=""Sản phẩm"" href=""collections/all"">Sản phẩm</a></li>

                                    <li><a title=""Giới thiệu"" href=""gioi-thieu"">Giới thiệu</a></li>

                                    <li><a title=""Tin tức"" href=""tin-tuc"">Tin tức</a></li>

                                    <li><a title=""Liên hệ"" href=""lien-he"">Liên hệ</a></li>

                                    <li><a title=""Chỉ đường"" href=""chi-duong"">Chỉ đường</a></li>
                                </ul> -->
                            </div>
                        </div>
                        <!-- <div class=""col-xs-12 col-sm-6 col-lg-3"">
                            <div class=""footer-widget"">
                                <h3 class=""hastog""><span>Kết nối với Veltrano</span></h3>
                                <ul class=""list-menu list-blogs"">

         ");
            WriteLiteral(@"                           <li><a title=""Trang chủ"" href=""index.html"">Trang chủ</a></li>

                                    <li><a title=""Sản phẩm"" href=""collections/all"">Sản phẩm</a></li>

                                    <li><a title=""Giới thiệu"" href=""gioi-thieu"">Giới thiệu</a></li>

                                    <li><a title=""Tin tức"" href=""tin-tuc"">Tin tức</a></li>

                                    <li><a title=""Liên hệ"" href=""lien-he"">Liên hệ</a></li>

                                    <li><a title=""Chỉ đường"" href=""chi-duong"">Chỉ đường</a></li>
                                </ul>
                            </div>
                        </div> -->
                    </div>
                </div>
            </div>

            <div class=""copyright clearfix"">
                <div class=""container"">
                    <div class=""inner clearfix"">
                        <div class=""row"">
                            <div class=""col-md-5 text-center text-lg-left"">
                                <span><a href=""#"" rel=""nofollow"" title=""Sapo"" target=""_blank""><b styl");
            WriteLiteral(@"e=""color:#000"">Copyright© Sample Trading Co.Ltd</b> </a></span>
                            </div>
                            <div class=""col-md-7 text-center text-lg-right hidden-xs"">
                                <ul class=""list-menu-footer"">

                                    <li><a title=""Trang chủ"" href=""#"" style=""color:#000""><b style=""color:#000"">ĐC: Lô A1 Đường số 1 - Khu Công Nghiệp Mẫu - Tỉnh Mẫu</b></a></li>

                                    <!-- <li><a title=""Sản phẩm"" href=""collections/all"">Sản phẩm</a></li>

                                    <li><a title=""Giới thiệu"" href=""gioi-thieu"">Giới thiệu</a></li>

                                    <li><a title=""Tin tức"" href=""tin-tuc"">Tin tức</a></li>

                                    <li><a title=""Liên hệ"" href=""lien-he"">Liên hệ</a></li>

                                    <li><a title=""Chỉ đường"" href=""chi-duong"">Chỉ đường</a></li> -->
                                </ul>
                           ");
            WriteLiteral(@" </div>
                        </div>
                    </div>

                    <div class=""back-to-top"">
                        <i class=""fa  fa-angle-up""></i>
                    </div>

                    <!-- 	<a href=""tel:0900000008"" class=""suntory-alo-phone bottom-left  suntory-alo-green "" id=""suntory-alo-phoneIcon"">

                            <div class=""suntory-alo-ph-img-circle""><i class=""fa fa-phone""></i></div>
                        </a> -->
                </div>
            </div>
        </div>
    </div>
</footer>");
            EndContext();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
