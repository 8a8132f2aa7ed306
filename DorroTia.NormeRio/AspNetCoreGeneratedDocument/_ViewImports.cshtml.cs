namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using DorroTia.ViewModels;
    using DorroTia;
    using Microsoft.AspNetCore.Http;
    #line hidden
}
#pragma warning restore 1591
