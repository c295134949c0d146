using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Abstract;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
}
