#pragma warning disable 1591

[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Views_Shared_Components_HeaderMenu_Default), @"mvc.1.0.view", @"/Views/Shared/Components/HeaderMenu/Default.cshtml")]
namespace AspNetCore
{
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Rendering;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"16539a3993f49affe3a8465c9e9ecfb46fb6b9e0", @"/Views/Shared/Components/HeaderMenu/Default.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"ae056b48dfd2fd82fd0cc57716a2e23e7df40f6f", @"/Views/_ViewImports.cshtml")]
    public class Views_Shared_Components_HeaderMenu_Default : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Collections.Generic.List<DorroTia.Data.Entities.ProductCategory>>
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Collections.Generic.List<DorroTia.Data.Entities.ProductCategory>> Html { get; private set; }
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            BeginContext(30, 359, true);
            WriteLiteral(@"    <aside class=""aside-item sidebar-category collection-category"">
        <div class=""aside-title"">
            <h2 class=""title-head margin-top-0""><span>Danh mục</span></h2>
        </div>
        <div class=""aside-content"">
            <div class=""nav-category navbar-toggleable-md"">
                <ul class=""nav navbar-pills"" id=""menu-product"">
");
            EndContext();
#line 8 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                 foreach (var item in Model.Where(x => x.ParentId == null || x.ParentId == 0))
                {
                    if (Model.Any(x => x.ParentId == item.Id))
                    {

#line default
#line hidden
            BeginContext(607, 154, true);
            WriteLiteral("                            <li class=\"nav-item\">\r\n                                <i class=\"fa fa-caret-right\"></i>\r\n\r\n                                <a");
            EndContext();
            BeginWriteAttribute("title", " title=\"", 761, "\"", 779, 1);
#line 13 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 769, item.Name, 769, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 780, "\"", 811, 4);
            WriteAttributeValue("", 787, "/", 787, 1, true);
#line 13 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 788, item.SeoAlias, 788, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 802, "/", 802, 1, true);
#line 13 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 803, item.Id, 803, 8, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(812, 18, true);
            WriteLiteral(" class=\"nav-link\">");
            EndContext();
            BeginContext(831, 9, false);
#line 13 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                                                                              Write(item.Name);

#line default
#line hidden
            EndContext();
            BeginContext(840, 132, true);
            WriteLiteral("</a>\r\n                                <i class=\"fa fa-angle-down\"></i>\r\n                                <ul class=\"dropdown-menu\">\r\n");
            EndContext();
#line 16 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                                     foreach (var itemChild in Model.Where(x => x.ParentId == item.Id).OrderBy(x => x.SortOrder))
                                    {

#line default
#line hidden
            BeginContext(1140, 188, true);
            WriteLiteral("                                        <li class=\"nav-item\">\r\n                                            <i class=\"fa fa-caret-right\"></i>\r\n                                            <a");
            EndContext();
            BeginWriteAttribute("title", " title=\"", 1328, "\"", 1349, 1);
#line 19 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1336, itemChild.Name, 1336, 13, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(1350, 17, true);
            WriteLiteral(" class=\"nav-link\"");
            EndContext();
            BeginWriteAttribute("href", " href=\"", 1367, "\"", 1404, 4);
            WriteAttributeValue("", 1374, "/", 1374, 1, true);
#line 19 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1375, itemChild.SeoAlias, 1375, 17, false);

#line default
#line hidden
            WriteAttributeValue("", 1392, "/", 1392, 1, true);
#line 19 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1393, itemChild.Id, 1393, 11, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(1405, 1, true);
            WriteLiteral(">");
            EndContext();
            BeginContext(1407, 12, false);
#line 19 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                                                                                            Write(itemChild.Name);

#line default
#line hidden
            EndContext();
            BeginContext(1419, 53, true);
            WriteLiteral("</a>\r\n                                        </li>\r\n");
            EndContext();
#line 21 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                                    }

#line default
#line hidden
            BeginContext(1544, 74, true);
            WriteLiteral("                                </ul>\r\n                            </li>\r\n");
            EndContext();
#line 24 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                    }
                    else
                    {

#line default
#line hidden
            BeginContext(1666, 150, true);
            WriteLiteral("                            <li class=\"nav-item\">\r\n                                <i class=\"fa fa-caret-right\"></i>\r\n                                <a");
            EndContext();
            BeginWriteAttribute("title", " title=\"", 1816, "\"", 1834, 1);
#line 29 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1824, item.Name, 1824, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 1835, "\"", 1866, 4);
            WriteAttributeValue("", 1842, "/", 1842, 1, true);
#line 29 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1843, item.SeoAlias, 1843, 14, false);

#line default
#line hidden
            WriteAttributeValue("", 1857, "/", 1857, 1, true);
#line 29 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
WriteAttributeValue("", 1858, item.Id, 1858, 8, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(1867, 18, true);
            WriteLiteral(" class=\"nav-link\">");
            EndContext();
            BeginContext(1886, 9, false);
#line 29 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                                                                              Write(item.Name);

#line default
#line hidden
            EndContext();
            BeginContext(1895, 40, true);
            WriteLiteral("</a>\r\n                            </li>\r\n");
            EndContext();
#line 31 "/Areas/Shop/Views/Shared/Components/HeaderMenu/Default.cshtml"
                    }
                }

#line default
#line hidden
            BeginContext(2035, 71, true);
            WriteLiteral("                </ul>\r\n            </div>\r\n        </div>\r\n    </aside>");
            EndContext();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
