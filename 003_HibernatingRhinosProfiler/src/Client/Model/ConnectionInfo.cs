// The connection settings the UI edits and sends are the back end's (the host's UserPreferences holds them).
global using ConnectionInfo = HibernatingRhinos.Profiler.BackEnd.Infrastructure.ConnectionInfo;
