// Stand-in: namespaces of the runtime library that the component imports but whose members it
// does not use, declared empty so that the imports resolve.
namespace GeneXus.Cache { }
namespace GeneXus.Data.Encryption { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.DataAccess { }
namespace GeneXus.Db { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.Search { }
namespace GeneXus.Services { }
namespace GeneXus.Session { }
namespace GeneXus.Storage { }
namespace GeneXus.Web.Security { }
namespace GeneXus.WebSockets { }
namespace GeneXus.XML { }
namespace GeneXus.Programs.servicios { }
namespace GxClasses.Web { }
