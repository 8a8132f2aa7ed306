/*
 * Renders the management page for Monhoc records. It puts a title into ViewData and writes a card
 * whose header holds a link to the Monhoc controller's Create action, with an empty table below
 * it. The link's markup is built by an anchor tag helper inside a writing scope. The Scripts
 * section loads DataTables plugins and configures the table to fetch its rows by POST from
 * /monhoc/LoadData. The Styles and Scripts sections are only registered while the body runs, so
 * where they appear is up to the layout.
 */
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Monhoc_Index), @"mvc.1.0.view", @"/Views/Monhoc/Index.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using DorroTia;
    using DorroTia.ViewModels;
    #line hidden
    #nullable restore
    // One SHA-256 hash is recorded for each of the two view files this page depends on: the page
    // itself and the shared imports.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a4e5bf2c3d14c7c36fa67b85ecb07e9d97880438b052947a1be4825b451bbfab", @"/Views/Monhoc/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a075b8176749feb9e027ea9dd918244fe6c8472de483c0cda5c348e69adec337", @"/Views/_ViewImports.cshtml")]
    #nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Monhoc/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
#nullable restore
    internal sealed class Views_Monhoc_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<List<DorroTia.Data.Entities.Monhoc>>
    #nullable disable
    {
        #line hidden
        /// <summary>
        /// These static attributes are shared by every instance. ExecuteAsync reads this value back
        /// to set the anchor helper's Controller, so changing the string here changes the link
        /// target.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-controller", "Monhoc", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Its value is read back to set the anchor helper's Action, so together with the Monhoc
        /// controller the link targets Monhoc/Create.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("asp-action", "Create", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The value is wrapped in HtmlString so it is written without encoding. It is passed as a
        /// plain HTML attribute, so it stays on the rendered tag unchanged.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("btn btn-danger"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 0649
        /// <summary>
        /// Holds the context of the tag currently being processed, from Begin to End of the scope
        /// manager.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Backing field for the lazily created scope manager below.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is created on first use and then reused. It is bound to
                // StartTagHelperWritingScope and EndTagHelperWritingScope, so a tag's child
                // content is captured into a buffer and not written straight to the page.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// This is assigned a fresh helper each time the anchor is rendered.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the body in document order: title, header with link, table head, then the two
        /// section definitions. Sections are stored and only written when the layout asks for them.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 4 "/Views/Monhoc/Index.cshtml"
  
    // The local is used twice, once for ViewData so the layout can read it, and once for the
    // visible heading.
    var Title = "QUẢN LÝ MÔN HỌC";
    ViewData["Title"] = Title;

#line default
#line hidden
#nullable disable
            WriteLiteral("<!-- Page header -->\r\n");
            WriteLiteral("<!-- /page header -->\r\n<div class=\"content\">\r\n    <!-- Basic initialization -->\r\n    <div class=\"card\">\r\n        <div class=\"card-header header-elements-inline\" style=\"border-bottom:1px dashed #808080; padding:5px; margin-bottom:20px\">\r\n            <h2 class=\"card-title\">\r\n                <i class=\"icon-list\" style=\"color:#000\"></i> ");
#nullable restore
#line 15 "/Views/Monhoc/Index.cshtml"
                                                      // Write HTML-encodes the title, whereas the
                                                      // surrounding WriteLiteral calls emit their markup
                                                      // as is.
                                                      Write(Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </h2>\r\n\r\n            <div class=\"header-elements\" style=\"font-size:12px\">\r\n                ");
            // Begin pushes a new scope for the a element. The lambda is the link's child content,
            // and it runs only when that content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a4e5bf2c3d14c7c36fa67b85ecb07e9d97880438b052947a1be4825b451bbfab6918", async() => {
                WriteLiteral("<i class=\"icon-plus-circle2 icon-1x\"></i> Thêm Môn học mới ");
            }
            );
            // The helper is added to the context before its properties are set, and the
            // asp-controller and asp-action attributes are recorded as bound helper attributes.
            // That way the helper builds href from them and they are not copied to the output tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.AnchorTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Controller = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __Microsoft_AspNetCore_Mvc_TagHelpers_AnchorTagHelper.Action = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Runs initialization and processing for every helper added to this context; here that
            // is only the anchor helper, which sets href.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the child content lambda is executed so the icon
            // and text end up inside the link.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished element. End then pops the scope and restores the outer context,
            // which is what the field holds afterwards.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n            </div>\r\n        </div>\r\n        <div class=\"card-body\">\r\n            <table class=\"table datatable-button-html5-basic table-bordered\" id=\"customerDatatable\">\r\n                <thead>\r\n                    <tr class=\"bg-blue-600 font-size-lg\"");
            // No value parts are passed, so only the prefix and the closing quote are written,
            // giving an empty style attribute.
            BeginWriteAttribute("style", " style=\"", 1022, "\"", 1030, 0);
            EndWriteAttribute();
            // Only the header row is written and no body rows are rendered here. The eight th
            // cells must line up with the eight entries in the DataTables columns list.
            WriteLiteral(">\r\n                        <th>Id</th>\r\n                        <th>Tên môn học</th>\r\n\r\n                        <th width=\"120\">Thứ tự</th>\r\n                        <th>Khoá học</th>\r\n                        <th width=\"80\">Sửa</th>\r\n                        <th style=\"text-align: center;width:170px\">Số bài học</th>\r\n                        <th style=\"width:210px\">Bài học</th>\r\n                        <th width=\"80\">Xoá</th>\r\n                    </tr>\r\n                </thead>\r\n            </table>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n");
            // Defining a section only registers the callback; this one writes just whitespace when
            // the layout renders it.
            DefineSection("Styles", async() => {
                WriteLiteral("\r\n\r\n");
            }
            );
            WriteLiteral("\r\n");
            // The plugin scripts are listed before the inline setup, which calls DataTable on the
            // table and needs the plugins loaded first.
            DefineSection("Scripts", async() => {
                WriteLiteral("\r\n    <!-- Theme JS files -->\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/tables/datatables/datatables.min.js\"></script>\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/forms/selects/select2.min.js\"></script>\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/tables/datatables/extensions/jszip/jszip.min.js\"></script>\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/tables/datatables/extensions/pdfmake/pdfmake.min.js\"></script>\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/tables/datatables/extensions/pdfmake/vfs_fonts.min.js\"></script>\r\n    <script src=\"/styles/limitless/global_assets/js/plugins/tables/datatables/extensions/buttons.min.js\"></script>\r\n");
                // With serverSide true, each draw, search or page change sends a request to the
                // ajax URL and displays whatever rows come back. Sorting is turned off. The Excel
                // button exports only visible columns, so the hidden Id column is left out of the
                // file.
                WriteLiteral("    <script>\r\n\r\n    $(document).ready(function() {\r\n        $(\"#customerDatatable\").DataTable({\r\n            \"dom\": \'Bfrtip\',\r\n            \"processing\": true, // for show progress bar\r\n            \"serverSide\": true, // for process server side\r\n            \"filter\": true, // this is for disable filter (search box)\r\n            \"orderMulti\": false, // for disable multiple column at once\r\n            \"ordering\": false,\r\n            buttons: {\r\n                //dom: {\r\n                //    button: {\r\n                //        className: \'btn btn-light\'\r\n                //    }\r\n                //},\r\n                buttons: [\r\n                    {\r\n                        extend: \'excelHtml5\',\r\n                        text: \'Xuất ra Excel\',\r\n                        className: \'btn bg-teal-400\',\r\n                        exportOptions: {\r\n                            columns: \':visible\'\r\n                        }\r\n                    }\r\n\r\n                ]\r\n            },\r\n            \"ajax\": {\r\n                ");
                // Each row is expected as JSON with the fields Id, Name, SortOrder, NameKhoahoc
                // and SoBaihoc. Column 0 is hidden and excluded from search, yet its Id still
                // feeds the render functions; a row with Id 5 gets the edit link /monhoc/Edit/5.
                WriteLiteral("\"url\": \"/monhoc/LoadData\",\r\n                \"type\": \"POST\",\r\n                \"datatype\": \"json\"\r\n            },\r\n            \"columnDefs\": [{\r\n                \"targets\": [0],\r\n                \"visible\": false,\r\n                \"searchable\": false\r\n            }],\r\n            \"columns\": [\r\n                { \"data\": \"Id\", \"name\": \"Id\", \"autoWidth\": true },\r\n                { \"data\": \"Name\", \"name\": \"Name\", \"autoWidth\": true },\r\n                /*{ \"data\": \"SortOrder\", \"name\": \"SortOrder\", \"autoWidth\": true },*/\r\n                {\r\n                    \"render\": function (data, type, full, meta) { return \'<p style=\"text-align: center\">\' + full.SortOrder +\'</p>\'; }\r\n                },\r\n\r\n                { \"data\": \"NameKhoahoc\", \"name\": \"NameKhoahoc\", \"autoWidth\": true },\r\n\r\n                {\r\n                    \"render\": function (data, type, full, meta) { return \'<a class=\"btn btn-info\" href=\"/monhoc/Edit/\' + full.Id + \'\">Sửa</a>\'; }\r\n                },\r\n                {\r\n                    \"render\": function");
                // For the same Id 5 row, the next cells link to /baihoc/5 with SoBaihoc shown as
                // the count, to /baihoc/Create/5, and to /monhoc/Delete/5 as a plain link.
                WriteLiteral(" (data, type, full, meta) { return \'<p style=\"text-align: center\"><a class=\"btn bg-slate legitRipple\"  href=\"/baihoc/\' + full.Id + \'\">\'+ full.SoBaihoc +\'<br> >XEM<</a></p>\'; }\r\n                },\r\n                 {\r\n                     \"render\": function (data, type, full, meta) { return \'<a class=\"btn btn btn-success legitRipple\" href=\"/baihoc/Create/\' + full.Id + \'\">THÊM BÀI HỌC</a>\'; }\r\n                },\r\n                    {\r\n                    \"render\": function (data, type, full, meta) { return \'<a class=\"btn btn-danger\" href=\"/monhoc/Delete/\' + full.Id + \'\">Xoá</a>\'; }\r\n                }\r\n                //{\r\n                //    data: null,\r\n                //    render: function(data, type, row) {\r\n                //        return \"<a href=\'#\' class=\'btn btn-danger\' onclick=DeleteData(\'\" + row.Id + \"\'); >Delete</a>\";\r\n                //    }\r\n                //},\r\n            ]\r\n        });\r\n    });\r\n\r\n");
                WriteLiteral("    </script>\r\n\r\n");
            }
            );
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with RazorInject are filled by the view activator before ExecuteAsync
        /// runs, which is why their setters are private.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// The helper is typed to the page's model type, List of Monhoc, matching the RazorPage
        /// base class.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<List<DorroTia.Data.Entities.Monhoc>> Html { get; private set; }
    }
}
#pragma warning restore 1591
