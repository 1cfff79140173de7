namespace ZendeFen.Mikro.Data.Routing;
