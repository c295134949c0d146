// The client's Model.ConnectionInfo is the backend's Infrastructure.ConnectionInfo (same members): every file
// of this assembly that names ConnectionInfo gets the backend's class.
global using ConnectionInfo = HibernatingRhinos.Profiler.BackEnd.Infrastructure.ConnectionInfo;
