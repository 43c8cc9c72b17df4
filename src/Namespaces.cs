// Namespaces that the modules' using lines name and whose types nothing here uses: declared empty.
namespace GALREVAN.Framework.Helpers { }
namespace GALREVAN.Framework.MvcModules.Utils { }
namespace GALREVAN.Identity.Business.Constant { }
namespace GALREVAN.Identity.Business.Model { }
namespace GALREVAN.MODEL.PropertyModels { }
namespace GALREVAN.Object.Business.Repo.ObjectInformation { }
namespace GALREVAN.OPAC.ApiIntegrations.DatabaseManagement { }
namespace GALREVAN.OPAC.ApiIntegrations.Opac { }
namespace GALREVAN.OPAC.Business.Common.Models { }
namespace GALREVAN.OPAC.Business.LibraryManagement.Models { }
namespace GALREVAN.PortalModules.Base.Business { }
namespace GALREVAN.PortalModules.ObjectModules.ObjectInformation.ViewModels { }
namespace GALREVAN.PortalModules.OPACModules.OPACBaseViewOrPrinter { }
namespace GALREVAN.PortalMVC.Models { }
