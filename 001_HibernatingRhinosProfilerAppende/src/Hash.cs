namespace HibernatingRhinos.Profiler.Appender
{
/// <summary>
/// The FNV-1a hash function produces unique-as-possible results for a given string.
/// </summary>
sealed class Hash
{
    /// <summary>
    /// Fowler-Noll-Vo hash function
    /// We use a function like this in order to ensure that our results would be the same across
    /// different installations, .Net/Mono platforms, etc
    /// </summary>
	internal static uint ComputeStringHash(string s)
    {
    	// Null hashes to 0, while an empty string returns the offset basis 2166136261.
    	uint hval = 0;
	    if (s != null)
	    {
	    	hval = 2166136261;
	    	// Multiplication is meant to wrap modulo 2^32, so overflow must not throw.
	    	unchecked
	    	{
	    		// Iterates UTF-16 chars, not encoded bytes, so each char is mixed in as one 16-bit
	    		// value.
	    		foreach (var character in s)
	    		{
	    			hval = (character ^ hval) * 16777619;
	    		}
    		}
    	}
		return hval;
    }
}
}
