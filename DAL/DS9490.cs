/*
 * Keeps one shared handle on a 1-Wire port adapter and on the devices found through it, and starts
 * or stops logging missions on those devices. FindAdapter reuses the held adapter when a device
 * search on it succeeds; otherwise it scans the enumerated adapters for the one named by the
 * default adapter property. FindConnectedDevices then replaces the shared device list and a
 * matching list of memory-bank enumerators. The mission methods find a device by its 64-bit
 * address in a copy of that list taken under its lock, then cast it to the container type they
 * handle, so an adapter and a finished search must come first.
 */
using System;
using System.Collections.Generic;
using com.dalsemi.onewire.adapter;
using com.dalsemi.onewire.container;
using com.dalsemi.onewire;
using DalsaBex.DML;
using DalsaBex.DML.iButtons;
using System.Collections;

using System.Diagnostics;

namespace DalsaBex.DAL
{
    // Class DS9490 Singleton
    public class DS9490
    {
        /// <summary>
        /// The single object handed out by Instance_. After InstanceNull clears it, the next
        /// Instance_ read builds a new object with empty lists and no adapter.
        /// </summary>
        private static DS9490 instance_ = null;

        /// <summary>
        /// Null until FindAdapter or SetAdapter fills it. Most methods read it as
        /// instance_.adapter_, so they need Instance_ to have been read since the last
        /// InstanceNull.
        /// </summary>
        private DSPortAdapter adapter_ = null;
        /// <summary>
        /// Enumerator from the latest search; each search resets it to null before starting.
        /// </summary>
        private IEnumerator owd_enum_ = null;
        /// <summary>
        /// Devices from the latest completed search. The list object is also the lock that guards
        /// both this list and memoryBanks_, and readers work on a copy taken under that lock.
        /// </summary>
        private List<OneWireContainer> owd_list_;
        /// <summary>
        /// Flag kept only for callers through ListChanged_; no method of this class changes it.
        /// </summary>
        private bool listChanged_ = false;

        // Data Fields
        private List<IEnumerator> memoryBanks_ = null;

        // Private DS9490 constructor (use Instance_ to create)
        private DS9490()
            : base()
        {
            // Both lists start empty, so the counts, the copies and the lock in
            // FindConnectedDevices have an object to work on before any search.
            owd_list_ = new List<OneWireContainer>();
            memoryBanks_ = new List<IEnumerator>();
        }

        // Properties
        public bool ListChanged_
        {
            get { return listChanged_; }
            set { listChanged_ = value; }
        }

        public DSPortAdapter Adapter_
        {
            get { return (adapter_); }
            set { adapter_ = value; }
        }

        public List<OneWireContainer> GetDevices
        {
            get { return owd_list_; }
        }

        public int GetNbrDevices
        {
            get { return owd_list_.Count; }
        }

        /// <summary>
        /// memoryBanks_ lines up with GetDevices index by index, because each search adds a device
        /// and its enumerator together. The filtered copy returned here keeps that match only when
        /// no entry is skipped for an empty ToString.
        /// </summary>
        public List<IEnumerator> GetMemoryBanks()
        {
            List<IEnumerator> memoryBank = new List<IEnumerator> { };
            foreach (IEnumerator bank in memoryBanks_)
            {
                if (bank.ToString() != String.Empty)
                {
                    memoryBank.Add(bank);
                }
            }
            return memoryBank;
        }

        // Static methods
        public static DS9490 Instance_
        {
            get
            {
                if (instance_ == null)
                {
                    instance_ = new DS9490();
                }
                return instance_;
            }
        }
        /// <summary>
        /// Drops the shared object only; the adapter it held gets no endExclusive or freePort call
        /// here.
        /// </summary>
        public void InstanceNull()
        {
            instance_ = null;
        }

        /// <summary>
        /// Waits in a loop until beginExclusive grants the adapter, then resets the bus and selects
        /// the device by its address. On success the caller holds exclusive use and must call
        /// endExclusive; on an exception it is released here and false is returned.
        /// </summary>
        private bool talkToTag(byte[] address)
        {
            try
            {
                // attempt to access a attached 1-wire device
                while (!instance_.adapter_.beginExclusive(false))
                {
                }
                // The reset comes before the select so that the addressed device sees a fresh bus
                // start.
                instance_.adapter_.reset();
                instance_.adapter_.assertSelect(address);
            }

            catch
            {
                System.Console.WriteLine("DAL : Unable to TalkToTag");

                instance_.adapter_.endExclusive();

                return false;
            }
            return true;
        }

        public void SetAdapter(DSPortAdapter adapter)
        {
            adapter_ = adapter;
        }

        public bool FindAdapter()
        {
            try{
                DateTime start;
                // With an adapter already held, a search that finds at least one device counts as
                // success and skips the scan. An empty or failed search falls through to a new
                // scan.
                if (instance_.adapter_ != null)
                {
                    bool success=false;
                    try
                    {
                        success=instance_.FindConnectedDevices();
                    }
                    catch{
                    }
                    if (success){
                        return true;
                    }
                }
                start = DateTime.Now;
                // get a list of all the adapters availible
                IEnumerator adapter_enum = OneWireAccessProvider.enumerateAllAdapters();
                while (adapter_enum.MoveNext())
                {
                    // test for the optimal adapter type
                    DSPortAdapter test_adapter = (DSPortAdapter)adapter_enum.Current;
                    // Both default properties are read again for each enumerated adapter.
                    string thename = OneWireAccessProvider.getProperty("onewire.adapter.default");
                    string theport = OneWireAccessProvider.getProperty("onewire.port.default");

                    // Only an adapter whose name equals the default adapter property is probed;
                    // every other adapter has its port freed and the loop goes on.
                    if (test_adapter.AdapterName.Equals(thename))
                    {
                        try
                        {
                            
                            // The port name is fixed at "USB1" here.
                            test_adapter.selectPort("USB1");
                            TimeSpan delta = DateTime.Now - start;
                            // A detected adapter is kept only when none is held yet. When one is
                            // already held, the loop moves on to the next enumerated adapter.
                            if (test_adapter.adapterDetected())
                            {
                                // found the best adapter, stop search
                                if (instance_.adapter_ == null)
                                {
                                    instance_.SetAdapter(test_adapter);
                                    return true;
                                }
                            }
                            else
                            {
                                // An undetected matching adapter ends the scan with false, even
                                // when an adapter is already held.
                                test_adapter.freePort();
                                return false;
                            }
                        }
                        catch 
                        {
                            // Any exception from selecting or probing the port also ends the scan
                            // with false.
                            return false;
                        }
                    }
                    else
                    {
                        test_adapter.freePort();
                    }
                }
                // Also reached when no adapter matched, leaving adapter_ unchanged: found only if
                // there is one.
                return instance_.adapter_ != null;
            }
            catch (OneWireException e)
            {
                // Catches a OneWireException thrown outside the per-adapter try, such as one from
                // enumerateAllAdapters.
                Debug.WriteLine("\nFindAdapter() err.message = " + e.Message);
                return false;
            }
        }

        // *****************************************
        // Find Device(s) on Found Made DataPort
        // *****************************************
        public Boolean FindConnectedDevices()
        {
            // Results go into these temporaries and are swapped into the shared lists only after
            // enumeration ends, so a reader copying under the lock never sees a half-filled list.
            List<OneWireContainer> owd_list_tmp = new List<OneWireContainer>();
            List<IEnumerator> memBank_list_tmp = new List<IEnumerator>();
            owd_enum_ = null;
            try
            {
                // Without an adapter the temporaries stay empty, the shared lists are cleared, and
                // the method returns false.
                if (instance_.adapter_ != null)
                {
                    // Waits in a loop for exclusive use, which the finally block releases.
                    while (!instance_.adapter_.beginExclusive(false))
                    {
                    }

                    // The search covers every device and every family, with the speed set to 0,
                    // before the containers are read.
                    instance_.adapter_.setSearchAllDevices();
                    instance_.adapter_.targetAllFamilies();
                    instance_.adapter_.Speed = 0;

                    owd_enum_ = instance_.adapter_.AllDeviceContainers;

                    while (owd_enum_.MoveNext())
                    {
                        Object data = owd_enum_.Current;
                        OneWireContainer owd_entry = (OneWireContainer)data;
                        // All three branches record the memory banks, bind the container to this
                        // adapter and to its own address, and add it to the list; the type tests
                        // change only the cast.
                        if (owd_entry.GetType() == typeof(OneWireContainer41))
                        {
                            OneWireContainer41 owd_entry_41 = (OneWireContainer41)data;
                            memBank_list_tmp.Add(owd_entry_41.MemoryBanks);
                            owd_entry_41.setupContainer(instance_.adapter_,
                                owd_entry_41.AddressAsLong);
                            owd_list_tmp.Add(owd_entry_41);
                        }
                        else if (owd_entry.GetType() == typeof(OneWireContainer21))
                        {
                            OneWireContainer21 owd_entry_21 = (OneWireContainer21)data;
                            memBank_list_tmp.Add(owd_entry_21.MemoryBanks);
                            owd_entry_21.setupContainer(instance_.adapter_,
                                owd_entry_21.AddressAsLong);
                            owd_list_tmp.Add(owd_entry_21);
                        }
                        else
                        {
                            memBank_list_tmp.Add(owd_entry.MemoryBanks);
                            owd_entry.setupContainer(instance_.adapter_,
                                owd_entry.AddressAsLong);
                            owd_list_tmp.Add(owd_entry);
                        }
                    }

                }
                // Both lists are replaced inside one lock on owd_list_, so readers see them change
                // together.
                lock (owd_list_)
                {
                    owd_list_.Clear();
                    owd_list_.AddRange(owd_list_tmp);
                    memoryBanks_.Clear();
                    memoryBanks_.AddRange(memBank_list_tmp);
                }
            }
            catch (OneWireException e)
            {
                // sloppy error handling... A search broken off finds nothing, and the last list
                // is kept.
                System.Console.WriteLine(e.Message);
                owd_list_tmp.Clear();
            }
            catch
            {
                System.Console.WriteLine("Error DAL : Unable to broadcast iButton");
                owd_list_tmp.Clear();
            }
            finally
            {
                // Releases the exclusive access taken above on every path that has an adapter.
                instance_.adapter_?.endExclusive();
            }
            // True only when at least one device was found. An error clears the temporaries, so a
            // search broken off partway also returns false.
            if (owd_list_tmp.Count == 0) 
                return false;
            return true;
        }

        // *****************************************
        // Stop a iButton with Specific Address
        // *****************************************
        public void stopMission(Int64 address)
        {
            // Works on a copy, so a search running at the same time can replace the shared list
            // without disturbing this scan.
            List<OneWireContainer> owd_list_tmp;
            lock (owd_list_)
            {
                owd_list_tmp = new List<OneWireContainer>(owd_list_);
            }
            // i stops at the index of the first matching address; foundAddress stops an
            // out-of-range index when nothing matches.
            int i = 0;
            bool foundAddress=false;
            foreach (OneWireContainer owc in owd_list_tmp)
            {
                if (owc.AddressAsLong == address)
                {
                    foundAddress = true;
                    break;
                }
                i++;
            }

                if (foundAddress == false) return;

                // Only these two container types are handled; a matching device of any other type
                // is left alone with no message.
                if (owd_list_tmp[i].GetType() == typeof(OneWireContainer41))
                {
                    try
                    {
                        // cast to the proper container
                        OneWireContainer41 thermochron41 = (OneWireContainer41)owd_list_tmp[i];
                        // When talkToTag fails it has already released exclusive use, so returning
                        // here leaves nothing held.
                        if (talkToTag(thermochron41.Address)==false)
                        {
                            return;
                        }
                        // stopMission is called only when a mission is running, and the hold is
                        // released either way.
                        if (thermochron41.MissionRunning)
                        {
                            thermochron41.stopMission();
                        }

                        Instance_.Adapter_.endExclusive();
                    }
                    catch
                    {
                        System.Console.WriteLine("Stop mission Failed (OneWireContainer41)");
                        // Ends the exclusive access that a successful talkToTag left held.
                        Instance_.Adapter_.endExclusive();
                    }
                }
                else if (owd_list_tmp[i].GetType() == typeof(OneWireContainer21))
                {
                    OneWireContainer21 therm = (OneWireContainer21)owd_list_tmp[i];

                    try
                    {
                        if (talkToTag(therm.Address) == false)
                        {
                            return;
                        }
                        // disableMission is called without checking whether a mission is running.
                        therm.disableMission();


                        Instance_.Adapter_.endExclusive();
                    }
                    catch
                    {
                        System.Console.WriteLine("Stop mission Failed (OneWireContainer21)");
                        Instance_.Adapter_.endExclusive();
                    }
                }
        }

            
        /// <summary>
        /// Acts only when the matching device is a OneWireContainer21; any other type is left
        /// alone. The state from readDevice is edited by the set calls and written back once with
        /// writeDevice, and enableMission then starts sampling at the first measure's sample rate,
        /// so Measure needs at least one entry.
        /// </summary>
        public void programMission(Int64 address, Mission mission, bool alarm, ALARM21_config alarmConfig)
        {
            List<OneWireContainer> owd_list_tmp;
            lock (owd_list_)
            {
                owd_list_tmp = new List<OneWireContainer>(owd_list_);
            }
            int i = 0;
            bool foundAddress = false;
            foreach (OneWireContainer owc in owd_list_tmp)
            {
                if (owc.AddressAsLong == address)
                {
                    foundAddress = true;
                    break;
                }
                i++;
            }

            if (foundAddress == false) return;

            if (owd_list_tmp[i].GetType() == typeof(OneWireContainer21))
            {
                OneWireContainer21 therm21 = (OneWireContainer21)owd_list_tmp[i];
                therm21.clearMemory();
                byte[] state = therm21.readDevice();

                // The flag is set only when Rollover is true, while InitMission21 writes the flag
                // with either value.
                if (mission.Rollover) therm21.setFlag(526, 8, true, state);
                if (alarm)
                {
                    therm21.setTemperatureAlarm(2, alarmConfig.Temperature_High, state);
                    therm21.setTemperatureAlarm(4, alarmConfig.Temperature_Low, state);
                    therm21.setClockAlarm(alarmConfig.StartHour, alarmConfig.StartMin, alarmConfig.StartSec, alarmConfig.StartDay, alarmConfig.Frequency, state);
                }
                therm21.setClock(mission.EpochConfigMission, state);
                // StartUpDelayInMinute is passed on as whole minutes, and the cast drops any
                // fraction.
                therm21.setMissionStartDelay((int)mission.StartUpDelayInMinute, state);
                therm21.setClockRunEnable(true, state);
                therm21.writeDevice(state);
                therm21.enableMission(mission.Measure[0].SampleRate);
            }
        }

        /// <summary>
        /// The loop does not stop at a match, so with duplicate addresses the last one wins. On a
        /// miss owc keeps the value it came in with and false is returned.
        /// </summary>
        private bool findOneWireContainer(Int64 address, ref OneWireContainer owc)
        {
            List<OneWireContainer> owd_list_tmp;
            lock (owd_list_)
            {
                owd_list_tmp = new List<OneWireContainer>(owd_list_);
            }

            bool found = false;
            for (int j = 0; j < owd_list_tmp.Count; j++)
            {
                if (owd_list_tmp[j].AddressAsLong == address)
                {
                    owc = owd_list_tmp[j];
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// Follows the same read, edit, write and enable order as programMission, but from explicit
        /// arguments. It returns false when the address is not in the list or when any step throws,
        /// including the cast when the device is of another type.
        /// </summary>
        public bool InitMission21(DalsaBex.DML.iButton iButton,Int64 epochConfig,Int64 startDelay,Int32 sampleRate,bool rollover,bool alarm,Double alarmTemperatureHigh, Double alarmTemperatureLow, Int32 alarmHour, Int32 alarmMinute, Int32 alarmSecond, Int32 alarmDay, Int32 alarmFrequency)
        {
            try
            {
                OneWireContainer owc = null;
                if (!findOneWireContainer(iButton.Id, ref owc))
                    return false;

                OneWireContainer21 therm21 = (OneWireContainer21)owc;
                therm21.clearMemory();
                byte[] state = therm21.readDevice();
                therm21.setFlag(526, 8, rollover, state);
                if (alarm)
                {
                    therm21.setTemperatureAlarm(2, alarmTemperatureHigh, state);
                    therm21.setTemperatureAlarm(4, alarmTemperatureLow, state);
                    therm21.setClockAlarm(alarmHour, alarmMinute, alarmSecond, alarmDay, alarmFrequency, state);
                }
                therm21.setClock(epochConfig, state);
                // The delay is divided by 60 with integer division, so 150 becomes 2 and the
                // remainder is dropped.
                therm21.setMissionStartDelay((int)(startDelay/60), state);
                therm21.setClockRunEnable(true, state);
                therm21.writeDevice(state);
                therm21.enableMission(sampleRate);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Has no try block, so exceptions from the device calls or from a failed cast reach the
        /// caller. False comes only from an address missing from the list.
        /// </summary>
        public bool InitMission41(DalsaBex.DML.iButton iButton, Int64 epochConfig, Int32 startDelay, Int32 sampleRate, bool rollover, bool enableT, bool highResT, bool enableH, bool highResH, bool alarm, Double alarmHighT, Double alarmLowT, Double alarmHighH, Double alarmLowH)
        {
            OneWireContainer owc = null;
            if (!findOneWireContainer(iButton.Id, ref owc))
                return false;

            OneWireContainer41 therm41 = (OneWireContainer41)owc;
            therm41.clearMemory();
            byte[] state = therm41.readDevice();
            // The clock is written to the device on its own, before any of the mission settings.
            therm41.setClock(epochConfig, state);
            therm41.writeDevice(state);
            // Channel 0 takes the T flags and channel 1 the H flags. Each channel picks entry 1 of
            // its resolution list when its high-resolution flag is set, otherwise entry 0.
            therm41.setMissionResolution(0, therm41.getMissionResolutions(0)[highResT ? 1 : 0]);
            therm41.setMissionResolution(1, therm41.getMissionResolutions(1)[highResH ? 1 : 0]);
            if (alarm)
            {
                // The second index picks the alarm: 0 takes the low threshold and 1 the high
                // threshold.
                therm41.setMissionAlarm(0, 0, alarmLowT);
                therm41.setMissionAlarm(0, 1, alarmHighT);
                therm41.setMissionAlarm(1, 0, alarmLowH);
                therm41.setMissionAlarm(1, 1, alarmHighH);

                // With alarms on, both alarms of a channel follow that channel's enable flag.
                therm41.setMissionAlarmEnable(0, 0, enableT);
                therm41.setMissionAlarmEnable(0, 1, enableT);
                therm41.setMissionAlarmEnable(1, 0, enableH);
                therm41.setMissionAlarmEnable(1, 1, enableH);
            }
            else
            {
                // With alarms off, all four alarms are disabled whatever the channel enable flags
                // are.
                therm41.setMissionAlarmEnable(0, 0, false);
                therm41.setMissionAlarmEnable(0, 1, false);
                therm41.setMissionAlarmEnable(1, 0, false);
                therm41.setMissionAlarmEnable(1, 1, false);
            }
            // Start-on-alarm is enabled only when both alarm and enableT are true.
            therm41.setStartUponTemperatureAlarmEnable(alarm & enableT);
            // The delay is divided by 60 with integer division, so 90 becomes 1. The
            // enabled-channel array lists channel 0 (T) first and then channel 1 (H).
            therm41.startNewMission(sampleRate, startDelay / 60, rollover, true, new bool[]{enableT,enableH});
            return true;
        }
        /// <summary>
        /// Returns true whenever the lookup succeeds and the cast and disableMission throw nothing.
        /// </summary>
        public bool StopMission21(DalsaBex.DML.iButton iButton)
        {
            try
            {
                OneWireContainer owc = null;
                if (!findOneWireContainer(iButton.Id, ref owc))
                    return false;

                OneWireContainer21 therm21 = (OneWireContainer21)owc;
                therm21.disableMission();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public bool StopMission41(DalsaBex.DML.iButton iButton)
        {
            try
            {
                OneWireContainer owc = null;
                if (!findOneWireContainer(iButton.Id, ref owc))
                    return false;

                OneWireContainer41 therm41 = (OneWireContainer41)owc;
                // A device with no mission running counts as success and nothing is done.
                if (therm41.MissionRunning) therm41.stopMission();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a new list holding only the OneWireContainer21 and OneWireContainer41 entries,
        /// taken from a copy made under the lock. The exact type match leaves out any subclasses.
        /// </summary>
        public List<OneWireContainer> GetIButtonList()
        {
            List<OneWireContainer> structList = new List<OneWireContainer>();
            List<OneWireContainer> owd_list_tmp;
            lock (owd_list_)
            {
                owd_list_tmp = new List<OneWireContainer>(owd_list_);
            }

            foreach (OneWireContainer one in owd_list_tmp)
            {
                if ((one.GetType() == typeof(OneWireContainer21)) || (one.GetType() == typeof(OneWireContainer41)))
                    structList.Add(one);
            }
            return structList;
        }
    }
}
