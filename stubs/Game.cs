// Stands in for the game's own assembly: only what the mod and its host call.
using System;
using System.Collections.Generic;

namespace Verse
{
    /// <summary>
    /// The game runs static constructors of types so marked at startup; this empty stub triggers
    /// nothing.
    /// </summary>
    public class StaticConstructorOnStartup : Attribute { }

    public static class Log
    {
        public static void Message(string text) => Console.WriteLine(text);
    }
}

namespace RimWorld
{
    public class Policy { public string label; }
    public class ApparelPolicy : Policy { }
    public class FoodPolicy : Policy { }
    public class DrugPolicy : Policy { }
    public class ReadingPolicy : Policy { }

    public class OutfitDatabase { public List<ApparelPolicy> AllOutfits { get; } = new List<ApparelPolicy>(); }
    public class FoodRestrictionDatabase { public List<FoodPolicy> AllFoodRestrictions { get; } = new List<FoodPolicy>(); }
    public class DrugPolicyDatabase { public List<DrugPolicy> AllPolicies { get; } = new List<DrugPolicy>(); }
    public class ReadingPolicyDatabase { public List<ReadingPolicy> AllReadingPolicies { get; } = new List<ReadingPolicy>(); }
}
