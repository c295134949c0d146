using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
}
