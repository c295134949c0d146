/*
 * Handles parser reductions for rules 1852 through 2151. The work is split over thirty static
 * methods, duc through dvf, and each covers ten consecutive rule numbers with no gaps or overlaps
 * between them. Every case does the same single step: it copies the entry of state.yyv at index
 * yysp - 1 into state.yyval, so the value one slot below yysp becomes the rule's result. The state
 * is passed by reference, so that write is what the caller sees, while yysp and yyv are only read.
 * A rule number outside a method's ten matches no case and leaves the state unchanged, because no
 * switch has a default branch.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    partial class TLzParserMssqlSql : TLzCustomParser
    {
        /// <summary>
        /// Covers rules 1852 to 1861, the lowest range in this file. It is static and touches only
        /// its parameters, so it needs no parser instance and keeps nothing between calls. The In
        /// attribute on a ref parameter only guides interop marshaling, so in a managed call the
        /// write below still reaches the caller's state.
        /// </summary>
        static void duc([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
        {
      // There is no default branch. A number below 1852 or above 1861 falls through and leaves
      // state.yyval as it was, so the rule number must already belong to this method's range.
      switch (yyruleno)
      {
        case 1852:
          {
            // The index yysp - 0 - 1 equals yysp - 1, because the zero offset changes nothing.
            // With yysp = 5 it reads yyv[4], the slot directly below yysp.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          // Each case ends in break because C# forbids running from one non-empty case into the
          // next. The ten identical bodies therefore each stand alone.
          break; 
        
        case 1853:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1854:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1855:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1856:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1857:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1858:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1859:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1860:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1861:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1862 to 1871, the ten after duc's range. Its body matches duc's case for
          /// case, so the two differ only in which rule numbers they accept.
          /// </summary>
          static void dud([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        // Rule 1862 comes right after duc's last label, 1861, so no number falls between the two
        // ranges.
        case 1862:
          {
            // Precondition: yysp must be at least 1, because yysp = 0 would give index 0 - 0 - 1 =
            // -1. Nothing here checks for that.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1863:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1864:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1865:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1866:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1867:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1868:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1869:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1870:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1871:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1872 to 1881. As in the other methods here, only yyval is written, so
          /// after the call yysp still points where it did and the entry that was read is still in
          /// yyv.
          /// </summary>
          static void due([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1872:
          {
            // Trace for rule 1875 with yysp = 3: the index is 3 - 0 - 1 = 2, so yyval takes
            // yyv[2], and yyv[0] and yyv[1] are not read.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1873:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1874:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1875:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1876:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1877:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1878:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1879:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1880:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1881:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1882 to 1891. The ranges follow a fixed pattern: rule n lands in the
          /// method at position (n - 1852) / 10, counting from zero at duc. For rule 1885, integer
          /// division gives 33 / 10 = 3, which is duf.
          /// </summary>
          static void duf([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      // The ten case labels are consecutive, so this switch acts on exactly 1882 through 1891 and
      // ignores every other value.
      switch (yyruleno)
      {
        case 1882:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1883:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1884:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1885:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1886:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1887:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1888:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1889:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1890:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1891:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1892 to 1901. The assignment reads yyv through state rather than through
          /// a local copy, so the value taken is whatever the caller's state held at the moment of
          /// the call.
          /// </summary>
          static void dug([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1892:
          {
            // Nothing is built or wrapped. The rule's result is the entry at yysp - 1 as it
            // stands, so whatever object or value it held passes up unchanged.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1893:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1894:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1895:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1896:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1897:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1898:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1899:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1900:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1901:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1902 to 1911. The pattern does not change at the 1900 mark, and the same
          /// one-line body serves all ten rules.
          /// </summary>
          static void duh([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1902:
          {
            // Trace with yysp = 12: 12 - 0 - 1 = 11, so yyval becomes yyv[11].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1903:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1904:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1905:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1906:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1907:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1908:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1909:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1910:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1911:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1912 to 1921. No case reads yyv anywhere but yysp - 1, so deeper entries
          /// never affect the outcome of these rules.
          /// </summary>
          static void dui([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      // A rule number from a neighbouring method, such as 1911 or 1922, matches nothing here, and
      // the call returns with state untouched.
      switch (yyruleno)
      {
        case 1912:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1913:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1914:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1915:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1916:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1917:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1918:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1919:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1920:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1921:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1922 to 1931. The method writes yyval and nothing else, so two calls
          /// with the same rule and an unchanged yysp give the same yyval, and repeating a call
          /// leaves the state as one call would.
          /// </summary>
          static void duj([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1922:
          {
            // With yysp = 1 the index is 0, the lowest slot that can be read. That makes 1 the
            // smallest yysp these cases accept.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1923:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1924:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1925:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1926:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1927:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1928:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1929:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1930:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1931:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1932 to 1941. Both arguments serve only to choose and perform the one
          /// copy: yyruleno selects the case, and state supplies yysp, yyv and the yyval slot.
          /// </summary>
          static void duk([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1932:
          {
            // yysp must also not exceed the length of yyv, or index yysp - 1 lies past its end.
            // Like the lower bound, this is not checked here.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1933:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1934:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1935:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1936:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1937:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1938:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1939:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1940:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1941:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1942 to 1951. Rule 1942 is 90 above 1852, which starts the tenth block
          /// of ten. That matches dul being the tenth method when counting from duc as one.
          /// </summary>
          static void dul([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1942:
          {
            // With yysp = 4 this reads yyv[3]; the rule number, here anything from 1942 to 1951,
            // plays no part in the index.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1943:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1944:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1945:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1946:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1947:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1948:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1949:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1950:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1951:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1952 to 1961. The order of labels inside the switch does not affect the
          /// result, because each label maps to one body and no number appears twice in this method
          /// or across the file.
          /// </summary>
          static void dum([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1952:
          {
            // Trace with yysp = 20: 20 - 0 - 1 = 19, so yyval takes yyv[19].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1953:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1954:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1955:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1956:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1957:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1958:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1959:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1960:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1961:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1962 to 1971. An out-of-range rule is not reported: with no default
          /// branch and no exception, the call just returns, so a wrong number shows up only as an
          /// unchanged yyval.
          /// </summary>
          static void dun([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1962:
          {
            // Same single copy as every other case here. Only the slot one below yysp is
            // consulted.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1963:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1964:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1965:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1966:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1967:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1968:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1969:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1970:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1971:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1972 to 1981. Each case is separate even though the bodies read the
          /// same, so changing the result of one rule means editing its own case, and the other
          /// nine stay as they are.
          /// </summary>
          static void duo([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1972:
          {
            // Trace for rule 1978 with yysp = 7: 7 - 0 - 1 = 6, so yyval becomes yyv[6].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1973:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1974:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1975:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1976:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1977:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1978:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1979:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1980:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1981:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1982 to 1991. The method returns void, so its only output is the write
          /// to state.yyval, which the ref parameter makes visible to the caller.
          /// </summary>
          static void dup([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1982:
          {
            // With yysp = 2 the copy comes from yyv[1], one below the top index the counter names.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1983:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1984:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1985:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1986:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1987:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1988:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1989:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1990:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1991:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 1992 to 2001. Worked mapping: rule 1997 gives (1997 - 1852) / 10 = 14 in
          /// integer division, the fifteenth method from duc. That is this one, and its labels do
          /// run from 1992 to 2001.
          /// </summary>
          static void duq([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 1992:
          {
            // The value read is the same for rule 1992 as for 2001. Only yysp decides which yyv
            // entry becomes yyval.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1993:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1994:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1995:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1996:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1997:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1998:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 1999:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2000:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2001:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2002 to 2011. The range crosses 2000 with no change to the pattern, and
          /// these ten cases read the same single slot as those below.
          /// </summary>
          static void dur([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2002:
          {
            // The - 0 term adds nothing, so for every rule in this method the slot read is one
            // below yysp, never a position that depends on the rule number.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2003:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2004:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2005:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2006:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2007:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2008:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2009:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2010:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2011:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2012 to 2021. yyruleno is only compared against the ten labels; it is
          /// neither stored nor used in the copy, so it decides only whether the copy happens.
          /// </summary>
          static void dus([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2012:
          {
            // With yysp = 6 the copy comes from yyv[5]. An equal yysp under any other rule of this
            // range would give the same value.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2013:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2014:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2015:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2016:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2017:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2018:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2019:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2020:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2021:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2022 to 2031. Its labels begin just after dus's last, 2021, and end just
          /// before duu's first, 2032, which keeps the ranges contiguous.
          /// </summary>
          static void dut([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2022:
          {
            // Trace with yysp = 9: 9 - 0 - 1 = 8, so yyval becomes yyv[8].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2023:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2024:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2025:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2026:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2027:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2028:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2029:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2030:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2031:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2032 to 2041. A caller that needs the old yyval must read it before the
          /// call, because any matching rule overwrites it and keeps no record of the previous
          /// value.
          /// </summary>
          static void duu([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2032:
          {
            // The previous content of yyval is neither read nor combined; it is simply replaced by
            // the entry at yysp - 1.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2033:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2034:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2035:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2036:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2037:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2038:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2039:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2040:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2041:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2042 to 2051. Static members of a partial class are shared by all its
          /// parts, so any part of TLzParserMssqlSql can call this method by name alone.
          /// </summary>
          static void duv([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2042:
          {
            // With yysp = 10 the value comes from yyv[9], and yyv[10] and above are not read.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2043:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2044:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2045:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2046:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2047:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2048:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2049:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2050:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2051:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2052 to 2061. Class members default to private, so only code inside
          /// TLzParserMssqlSql, in any of its partial parts, can call this method; a class derived
          /// from it cannot.
          /// </summary>
          static void duw([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2052:
          {
            // Trace with yysp = 15: 15 - 0 - 1 = 14, so yyval takes yyv[14].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2053:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2054:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2055:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2056:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2057:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2058:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2059:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2060:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2061:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2062 to 2071. This method touches only the state members yyval, yyv and
          /// yysp, so any other data in state passes through unchanged.
          /// </summary>
          static void dux([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2062:
          {
            // The read and the write both go through state, so nothing is held in a local between
            // them.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2063:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2064:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2065:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2066:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2067:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2068:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2069:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2070:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2071:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2072 to 2081. Rule 2075 maps by (2075 - 1852) / 10 = 22 to the
          /// twenty-third method from duc, which is duy.
          /// </summary>
          static void duy([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2072:
          {
            // With yysp = 8 this reads yyv[7], the same slot for each of the ten labels here.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2073:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2074:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2075:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2076:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2077:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2078:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2079:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2080:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2081:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2082 to 2091. The next method, dva, picks up at 2092 with the same body.
          /// </summary>
          static void duz([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2082:
          {
            // Trace with yysp = 30: 30 - 0 - 1 = 29, so yyval becomes yyv[29].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2083:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2084:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2085:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2086:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2087:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2088:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2089:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2090:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2091:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2092 to 2101. The In attribute does not make state read-only the way the
          /// in modifier would. That is why the assignment below compiles and writes through to the
          /// caller.
          /// </summary>
          static void dva([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2092:
          {
            // A rule in this range leaves yysp as it found it. Any later step that reads at yysp
            // therefore sees the same position as before the call.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2093:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2094:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2095:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2096:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2097:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2098:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2099:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2100:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2101:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2102 to 2111. Calling it for two different rules of this range with
          /// equal yysp and yyv gives identical yyval, because no case treats its rule differently.
          /// </summary>
          static void dvb([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2102:
          {
            // With yysp = 3 this reads yyv[2], for 2102 just as for 2111.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2103:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2104:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2105:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2106:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2107:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2108:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2109:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2110:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2111:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2112 to 2121. Across the file, 30 methods of 10 rules each account for
          /// 300 rule numbers, exactly the count from 1852 to 2151 inclusive.
          /// </summary>
          static void dvc([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2112:
          {
            // Trace with yysp = 11: 11 - 0 - 1 = 10, so yyval takes yyv[10].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2113:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2114:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2115:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2116:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2117:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2118:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2119:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2120:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2121:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2122 to 2131. The result does not depend on the rule chosen or on any
          /// class field: given the same yyv and yysp, each of these rules yields the same yyval.
          /// </summary>
          static void dvd([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2122:
          {
            // A precondition shared by all cases applies here too: yysp must lie between 1 and the
            // length of yyv for the read to stay in range.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2123:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2124:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2125:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2126:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2127:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2128:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2129:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2130:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2131:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2132 to 2141. Index changes must be made case by case: changing one
          /// case's offset to - 1 - 1 would make that rule read yyv[yysp - 2] while its neighbours
          /// still read yyv[yysp - 1].
          /// </summary>
          static void dve([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      switch (yyruleno)
      {
        case 2132:
          {
            // With yysp = 6 and the offsets as written, the read is yyv[5].
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2133:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2134:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2135:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2136:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2137:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2138:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2139:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2140:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2141:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }

          /// <summary>
          /// Handles rules 2142 to 2151, the highest range in this file. Rule 2152 or above matches
          /// no case in any method shown, and like every other unmatched number it leaves the state
          /// unchanged.
          /// </summary>
          static void dvf([System.Runtime.InteropServices.In()] ref du state, int yyruleno)
          {
      // Reaching this switch with a number from an earlier range, such as 2141, does nothing; that
      // number belongs to dve.
      switch (yyruleno)
      {
        case 2142:
          {
            // Trace for rule 2151 with yysp = 4: 4 - 0 - 1 = 3, so yyval becomes yyv[3]. This is
            // the last copy in the file.
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2143:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2144:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2145:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2146:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2147:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2148:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2149:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2150:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; 
        
        case 2151:
          {
            state.yyval = state.yyv[state.yysp - 0 - 1];
          }
          break; ;}
    }
  }
}
