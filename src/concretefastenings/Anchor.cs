/*
 * Classifies an anchor by case-sensitive, ordinal substring tests on its description text. Eight
 * static methods each look for one fixed code, and IsBoltAnchor and IsGolfAnchor combine two of
 * them. A null description throws NullReferenceException.
 */
using System;

namespace concretefastenings
{ 

  public class Anchor
  {

    public static bool IsBoltAnchor(string description)
    {
      // The || short-circuits, so the HBB test runs only if "HBS" is absent. IsHBPBoltAnchor is
      // not consulted, so "HBP20" gives false here.
      if (IsHBSBoltAnchor(description) || IsHBBBoltAnchor(description))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsHBSBoltAnchor(string description)
    {
      // The code may appear anywhere: "M12-HBS-100" matches, but "hbs" does not.
      if (description.Contains("HBS"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsHBBBoltAnchor(string description)
    {
      if (description.Contains("HBB"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsHBPBoltAnchor(string description)
    {
      if (description.Contains("HBP"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsTKSAnchor(string description)
    {
      if (description.Contains("TKS"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }
    
    public static bool IsGolfAnchor(string description)
    {
      // Either "TGK" or "TGL" suffices; for example, "TGL-200" is true through IsGolfAnchorLang.
      if (IsGolfAnchorKort(description) || IsGolfAnchorLang(description))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsGolfAnchorKort(string description)
    {
      if (description.Contains("TGK"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }    

    public static bool IsGolfAnchorLang(string description)
    {
      if (description.Contains("TGL"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsKonnektieAnchor(string description)
    {
      if (description.Contains("PSA"))
      {
          return true;  
      }
      else
      {
          return false;
      }
    }

    public static bool IsRVSAnchor(string description)
     {
       // All of "SS316Ti" must appear with this exact casing; "SS316" alone gives false.
       if (description.Contains("SS316Ti"))
       {
           return true;  
       }
       else
       {
           return false;
       }
     }   
  }
}
