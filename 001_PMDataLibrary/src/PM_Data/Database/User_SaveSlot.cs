/*
 * Holds three nullable timestamps, one for each save slot.
 */
using System;
using PM_Data;
using DataKit;
namespace PM_Data
{
    public class User_SaveSlot
    {

        public DateTime? Slot01_Time;
        public DateTime? Slot02_Time;
        public DateTime? Slot03_Time;

    }

}
