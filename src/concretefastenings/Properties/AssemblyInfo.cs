using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Algemene gegevens over een assembly worden bepaald via de volgende set
// kenmerken. Wijzig de waarden van deze kenmerken om de gegevens in de assembly te wijzigen.
[assembly: AssemblyTitle("CUR25Solver")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Bouwrekensoft n.v.")]
[assembly: AssemblyProduct("CURA Ankers 6.0.0.0")]
[assembly: AssemblyCopyright("Copyright © Bouwrekensoft n.v.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

// De volgende GUID is voor de typebibliotheek als dit project beschikbaar wordt gesteld voor COM
[assembly: Guid("f2b6d5cd-c932-4e05-8f31-702902d5020c")]

// Versie-informatie voor een assembly bestaat uit de volgende vier waarden:
//
//      Hoofdversie 
//      Subversie 
//      Bouwnummer
//      Revisie
//
[assembly: AssemblyVersion("2.1.0.0")]
[assembly: AssemblyFileVersion("2.1.0.0")]
