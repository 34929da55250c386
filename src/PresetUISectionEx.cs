/*
 * Extension and helper methods for PresetUISection. They map each preset section to the automation
 * sections it covers, list which sections are valid, and give each section its file extension and
 * display name. The mapping and validity answers depend on the console family read from Options:
 * live is checked before broadcast, and an InvalidOperationException is thrown when neither is
 * set. File extensions and display names do not depend on the family, and
 * MakeReverseLookupDictionary turns the extension table around so a suffix can be resolved back to
 * a section.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using PRIRORA.Severity;

  using PRIRORA.UtilsLib;

  using Options;

  public static class PresetUISectionEx {
    /// <summary>
    /// Receives the error logged by GetFileExtension for sections with no registered suffix.
    /// </summary>
    private static readonly SeverityTraceSource s_trace = new SeverityTraceSource("PresetUISectionEx");

    /// <summary>
    /// Live-family map from preset section to automation sections; WholePath expands to thirteen
    /// sections. Equaliser and WholePath have entries here but are not in the live valid list, so
    /// they resolve in GetAutoSections yet report as invalid.
    /// </summary>
    private static readonly Dictionary<PresetUISection, AutoSection[]> s_livePresetAutoSectionMap = new Dictionary
      <PresetUISection, AutoSection[]> {
        { PresetUISection.Fader, new[] { AutoSection.Fader, AutoSection.Solo } },
        { PresetUISection.Equaliser, new[] { AutoSection.EQ, AutoSection.Filter } },
        { PresetUISection.EqualiserBands, new[] { AutoSection.EQ } },
        { PresetUISection.EqualiserFilters, new[] { AutoSection.Filter } },
        { PresetUISection.Compressor, new[] { AutoSection.Compressor } },
        { PresetUISection.Gate, new[] { AutoSection.Gate } },
        { PresetUISection.DelayTime, new[] { AutoSection.Delay } },
        { PresetUISection.DelayFilter, new[] { AutoSection.AllPassFilter } },
        { PresetUISection.Panner, new[] { AutoSection.Panning } },
        { PresetUISection.Input, new[] { AutoSection.Input } },
        { PresetUISection.Inserts, new[] { AutoSection.Inserts } },
        { PresetUISection.VcaGrouping, new[] { AutoSection.VcaGrouping } },
        { PresetUISection.WholePath, new[] {
        AutoSection.Input, AutoSection.Labels, AutoSection.Delay, AutoSection.Filter, AutoSection.AllPassFilter, AutoSection.EQ,
        AutoSection.Compressor, AutoSection.Gate, AutoSection.Inserts, AutoSection.Fader, AutoSection.Panning, AutoSection.VcaGrouping, AutoSection.Output }
        },
        { PresetUISection.Labels, new[] { AutoSection.Labels } }
      };

    /// <summary>
    /// The twelve sections the live family accepts; every entry has a mapping in the live map
    /// above.
    /// </summary>
    private static readonly List<PresetUISection> s_liveValidPresetUISections = new List<PresetUISection> {
      PresetUISection.Input, PresetUISection.Labels,
      PresetUISection.Fader, PresetUISection.Panner, PresetUISection.Inserts, PresetUISection.EqualiserFilters, PresetUISection.EqualiserBands,
      PresetUISection.Gate, PresetUISection.Compressor, PresetUISection.DelayFilter, PresetUISection.DelayTime, PresetUISection.VcaGrouping
    };

    /// <summary>
    /// Broadcast-family map. Unlike the live map, Fader here also covers AutoMix, VcaGrouping and
    /// Fader2, and Input also covers Output.
    /// </summary>
    private static readonly Dictionary<PresetUISection, AutoSection[]> s_broadcastPresetAutoSectionMap = new Dictionary
      <PresetUISection, AutoSection[]> {
        { PresetUISection.Fader, new[] { AutoSection.Fader, AutoSection.Solo, AutoSection.AutoMix, AutoSection.VcaGrouping, AutoSection.Fader2 } },
        { PresetUISection.Equaliser, new[] { AutoSection.EQ, AutoSection.Filter } },
        { PresetUISection.EqualiserBands, new[] { AutoSection.EQ } },
        { PresetUISection.EqualiserFilters, new[] { AutoSection.Filter } },
        { PresetUISection.Dynamics1, new[] { AutoSection.Dynamics1 } },
        { PresetUISection.Dynamics2, new[] { AutoSection.Dynamics2 } },
        { PresetUISection.DelayTime, new[] { AutoSection.Delay } },
        { PresetUISection.Panner, new[] { AutoSection.Panning } },
        { PresetUISection.Input, new[] { AutoSection.Input, AutoSection.Output } },
        { PresetUISection.Flow, new[] { AutoSection.ProcessingOrder } },
        { PresetUISection.Labels, new[] { AutoSection.Labels } }
      };

    /// <summary>
    /// The ten broadcast sections, each with an entry in the broadcast map. Equaliser has a mapping
    /// but is not listed.
    /// </summary>
    private static readonly List<PresetUISection> s_broadcastValidPresetUISections = new List<PresetUISection> {
      PresetUISection.Input, PresetUISection.Labels,
      PresetUISection.Flow, PresetUISection.Fader, PresetUISection.Panner, PresetUISection.EqualiserFilters,
      PresetUISection.EqualiserBands, PresetUISection.Dynamics1, PresetUISection.Dynamics2, PresetUISection.DelayTime
    };

    /// <summary>
    /// Picks the map for the active family. A section missing from that map, such as Compressor
    /// under broadcast, throws "Bad preset type" rather than returning an empty array.
    /// </summary>
    public static AutoSection[] GetAutoSections(this PresetUISection pathElem) {

      if(Options.IsLiveFamily) {
        if(s_livePresetAutoSectionMap.ContainsKey(pathElem)) {
          return s_livePresetAutoSectionMap[pathElem];
        } else {
          throw new InvalidOperationException("Bad preset type");
        }
      } else if(Options.IsBroadcastFamily) {
        if(s_broadcastPresetAutoSectionMap.ContainsKey(pathElem)) {
          return s_broadcastPresetAutoSectionMap[pathElem];
        } else {
          throw new InvalidOperationException("Bad preset type");
        }
      } else {
        throw new InvalidOperationException("Cannot determine console family");
      }
    }

    public static bool IsPresetUISectionValidForConsoleFamily(this PresetUISection pathElem) {
      if(Options.IsLiveFamily) {
        return s_liveValidPresetUISections.Contains(pathElem);
      } else if(Options.IsBroadcastFamily) {
        return s_broadcastValidPresetUISections.Contains(pathElem);
      } else {
        throw new InvalidOperationException("Cannot determine console family for preset UI section validation");
      }

    }

    /// <summary>
    /// Returns the static list itself, not a copy, so anything added or removed through the result
    /// changes what every later caller sees.
    /// </summary>
    public static IList<PresetUISection> GetValidPresetUISections() {
      if(Options.IsLiveFamily) {
        return s_liveValidPresetUISections;
      } else if(Options.IsBroadcastFamily) {
        return s_broadcastValidPresetUISections;
      } else {
        throw new InvalidOperationException("Cannot determine console family for preset UI section list");
      }
    }

    public static List<string> GetAutoSectionsStringList(this PresetUISection pathElem) {
      // Converts enum values to their names; for example, Fader under the live family gives
      // ["Fader", "Solo"]. It throws in the same cases as GetAutoSections.
      return GetAutoSections(pathElem).Select(autoSection => autoSection.ToString()).ToList();
    }

    /// <summary>
    /// Family-independent suffix table. None maps to an empty suffix, and every suffix is distinct,
    /// which lets the table be reversed with one section per suffix.
    /// </summary>
    static readonly Dictionary<PresetUISection, string> s_fileExtFromSection = new Dictionary<PresetUISection, string> {
      { PresetUISection.None, "" },
      { PresetUISection.Fader, ".fader" },
      { PresetUISection.Equaliser, ".eq" },
      { PresetUISection.EqualiserBands, ".eqband" },
      { PresetUISection.EqualiserFilters, ".eqfilt" },
      { PresetUISection.Dynamics, ".dyn" },
      { PresetUISection.Dynamics1, ".dyn1" },
      { PresetUISection.Dynamics2, ".dyn2" },
      { PresetUISection.Compressor, ".comp" },
      { PresetUISection.Gate, ".gate" },
      { PresetUISection.DelayTime, ".deltime" },
      { PresetUISection.DelayFilter, ".delfilt" },
      { PresetUISection.Flow, ".flow" },
      { PresetUISection.Panner, ".pan" },
      { PresetUISection.Input, ".input" },
      { PresetUISection.MuteGroupVca, ".mutegpvca" },
      { PresetUISection.Inserts, ".insert" },
      { PresetUISection.WholePath, ".path" },
      { PresetUISection.Labels, ".name" },
      { PresetUISection.Path, ".pathstore" },
      { PresetUISection.VcaGrouping, ".vcagrp" },
    };

    /// <summary>
    /// Unregistered sections log an error and return an empty string, the same result as None, so
    /// callers cannot tell the two apart from the return value.
    /// </summary>
    public static string GetFileExtension(this PresetUISection pathElem) {
      if(s_fileExtFromSection.ContainsKey(pathElem)) {
        return s_fileExtFromSection[pathElem];
      } else {
        s_trace.TraceEvent(System.Diagnostics.TraceEventType.Error, 0, String.Format("GetFileExtension: no registered file extension suffix for {0}",
          pathElem));
        return "";
      }
    }

    public static string FullDisplayName(this PresetUISection pathElem) {
      // None and any section not listed fall through to "Unknown:" followed by the enum name, for
      // example "Unknown:None".
      switch(pathElem) {
        case PresetUISection.Fader:
          return "Fader";
        case PresetUISection.Equaliser:
          return "EQ and Filters";
        case PresetUISection.EqualiserBands:
          return "EQ Bands";
        case PresetUISection.EqualiserFilters:
          return "Filters";
        case PresetUISection.Dynamics:
          return "Dynamics";
        case PresetUISection.Dynamics1:
          return "Dynamics 1";
        case PresetUISection.Dynamics2:
          return "Dynamics 2";
        case PresetUISection.Compressor:
          return "Compressor";
        case PresetUISection.Gate:
          return "Gate";
        case PresetUISection.DelayTime:
          return "Delay Time";
        case PresetUISection.DelayFilter:
          return "Delay All Pass";
        case PresetUISection.Flow:
          return "Process Order";
        case PresetUISection.Panner:
          return "Panner";
        case PresetUISection.Input:
          return "Input";
        case PresetUISection.MuteGroupVca:
          return "Mute group VCA";
        case PresetUISection.Inserts:
          return "Inserts";
        case PresetUISection.WholePath:
          return "Path Processing";
        case PresetUISection.Labels:
          return "Name, Eyeconix, Colour";
        case PresetUISection.Path:
          return "Path";
        case PresetUISection.VcaGrouping:
          return "VCA Grouping";
        case PresetUISection.None:
        default:
          return "Unknown:" + pathElem.ToString();
      }
    }

    /// <summary>
    /// Reverses the suffix table into a dictionary keyed by suffix string, through the UtilsLib
    /// helper.
    /// </summary>
    public static Dictionary<string, PresetUISection> MakeReverseLookupDictionary() {
      return DictionaryHelperFunctions.MakeReverseLookup(s_fileExtFromSection);
    }
  }
}
