/*
 * Event data carrying the previous and the new command mode when the mode changes.
 */
namespace PRIRORA.NetworkTypes {
  using System;
  
  public class CommandModeChangedEventArgs : EventArgs {
    public CommandMode OldMode { get; set; }
    public CommandMode NewMode { get; set; }
  }
} 
