// Namespaces the screens import with `using` but take nothing from; declared here so the names exist.
namespace HouseKeeper { }
namespace HouseKeeper.Interface { }
namespace HouseKeeper.MultiTier.Example { }
namespace HouseKeeper.MultiTier.Example.Common { }
namespace HouseKeeper.MultiTier.Presentation { }
