/*
 * An MVC controller for the library search bar that derives from BaseMvcController and passes the
 * tenant settings to that base. It keeps the user service, the portal setting service, the node
 * API client and a logger in readonly fields. These are set once in the constructor and are
 * available to the controller's members.
 */
using GALREVAN.Framework.Helpers;
using GALREVAN.Framework.MvcModules;
using GALREVAN.Framework.MvcModules.Utils;
using GALREVAN.Identity.Business;
using GALREVAN.Identity.Business.Constant;
using GALREVAN.Identity.Business.Model;
using GALREVAN.Object.Business.Repo.ObjectInformation;
using GALREVAN.OPAC.ApiIntegrations.Node;
using GALREVAN.PortalMVC.Controller;
using GALREVAN.PortalMVC.Models;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using GALREVAN.OPAC.ApiIntegrations.Opac;
using GALREVAN.PortalModules.OPACModules.OPACBaseViewOrPrinter;
using Elastic.Clients.Elasticsearch.IndexManagement;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using GALREVAN.OPAC.Business.LibraryManagement.Models;
using GALREVAN.OPAC.ApiIntegrations.DatabaseManagement;
using Microsoft.Extensions.Logging;
using Elastic.Clients.Elasticsearch;
using GALREVAN.OPAC.Business.Common.Models;

using GALREVAN.MODEL.PropertyModels;
using Microsoft.Extensions.Primitives;
using Microsoft.AspNetCore.Http;

namespace GALREVAN.OPACModules.LibrarySearchBar.Controllers
{
    public class LibrarySearchBarInformationController : BaseMvcController
    {
        private readonly IUserService _userService;
        private readonly IPortalSettingService _portalSettingService;

        private readonly INodeApi _nodeApi;
        private readonly ILogger<LibrarySearchBarInformationController> _logger;

        /// <summary>
        /// The four stored dependencies arrive through constructor injection. The tenantSetting
        /// argument is passed only to the base constructor and is not kept here.
        /// </summary>
        public LibrarySearchBarInformationController(
            IUserService userService,
            IPortalSettingService portalSettingService,

            INodeApi nodeApi,
            TenantSettings tenantSetting, ILogger<LibrarySearchBarInformationController> logger) : base(tenantSetting)
        {
            _userService = userService;
            _portalSettingService = portalSettingService;
            _nodeApi = nodeApi;
            _logger = logger;
        }

    }
}
