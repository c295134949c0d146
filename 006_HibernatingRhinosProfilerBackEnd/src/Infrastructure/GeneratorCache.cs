/*
 * Computes a value lazily with the supplied generator and returns the cached value until Clear. A
 * null result is not cached, so the generator runs again on the next call.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
    using System;

    public class GeneratorCache<T> where T : class
    {
        private T cached;
        private readonly Func<T> generator;

        public GeneratorCache(Func<T> generator)
        {
            this.generator = generator;
        }

        public T Generate()
        {
            return cached ?? (cached = generator());
        }


        public void Clear()
        {
            cached = null;
        }
    }
}
