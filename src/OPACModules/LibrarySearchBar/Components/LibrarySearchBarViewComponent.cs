/*
 * Builds the model for the library search bar and renders it. Process reads the module settings
 * and is used here only to pick the view path. The bar gets a fixed list of search-field choices,
 * and the searchType and keyword values from the query string are copied in so the bar shows the
 * current search again. The choice that matches searchType is marked as selected, and the current
 * user's id and the portal's login page URL are added before LibrarySearchBar.cshtml is rendered.
 */
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Helpers;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Business;
using System.Threading.Tasks;
using GALREVAN.OPACModules.LibrarySearchBar.Models;
using System.Collections.Generic;
using GALREVAN.PortalModules.ObjectModules.ObjectInformation.ViewModels;
using GALREVAN.PortalModules.SearchBar.Models;
using Microsoft.AspNetCore.Http;
using System.Linq;
using System;
using GALREVAN.Identity.Business;
using GALREVAN.PortalMng.Business.Models;

namespace GALREVAN.OPACModules.LibrarySearchBar.Components
{
    public class LibrarySearchBarViewComponent : BaseModuleComponent
    {

        public LibrarySearchBarViewComponent(
            IServiceProvider serviceProvider,
            Weikio.PluginFramework.Abstractions.IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService,
            TenantSettings tenantSetting)
            : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public async override Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            var viewModel = await this.Process(moduleViewModel);
            // Each Type value is what the query's searchType is compared against, and each
            // FilterName is the label shown. Query values convert from StringValues to string, so
            // a missing parameter gives null and a repeated one gives its values joined with
            // commas.
            var searchBarViewModel = new SearchBarViewModel()
            {
                FiltersType = new List<FiltersTypeModel>()
                {
                    new FiltersTypeModel(){ FilterName = "Nhan đề", Type = "title"},
                    new FiltersTypeModel(){ FilterName = "Từ khóa", Type = "tukhoa"},
                    new FiltersTypeModel(){ FilterName = "ĐKCB", Type = "dangkycabiet"},
                    new FiltersTypeModel(){ FilterName = "Tác giả", Type = "author"},
                    new FiltersTypeModel(){ FilterName = "Năm xuất bản", Type = "namxuatban"},
                    new FiltersTypeModel(){ FilterName = "Nhà xuất bản", Type = "nhaxuatban"},
                    new FiltersTypeModel(){ FilterName = "Ký hiệu phân loại", Type = "kyhieuphanloai"},
                    new FiltersTypeModel(){ FilterName = "MFN", Type = "mfn"},
                },
                SearchType = Request.Query["searchType"],
                Keyword = Request.Query["keyword"]
            };
            // Matching is exact and case-sensitive. For example, searchType=Title selects nothing,
            // and any unknown type leaves every choice unselected.
            if(!string.IsNullOrEmpty(searchBarViewModel.SearchType))
            {
                var selected = searchBarViewModel.FiltersType.FirstOrDefault(x => x.Type == searchBarViewModel.SearchType);
                if(selected != null) selected.Selected = true;
            }

            searchBarViewModel.UserId = GetUserId();
            // The "as" cast gives null when the setting is of another type, and the next line
            // would then throw a NullReferenceException.
            var portalSetting = (await GetPortalSetting()) as PortalMng.Business.Models.PortalSetting;
            searchBarViewModel.LoginPageUrl = portalSetting.LoginPageUrl;

            var view = this.GetViewPath<ModuleViewModel>(viewModel, "LibrarySearchBar", "LibrarySearchBar.cshtml");

            return View(view, searchBarViewModel);
        }
    }
}
