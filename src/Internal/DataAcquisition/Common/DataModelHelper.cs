/*
 * Decides whether bus-configuration elements such as signals, signal instances, frames and
 * sub-frames reach a port with a TRC or SL generation flag set, and lists the channels a signal
 * reaches. IsComElementConfigured turns the element into one or two bus-config elements. It walks
 * each of them to its ports through GetHilPortsOfHilElement and tests each port with
 * PortIsConfiguredForGeneration and, if asked, IsConnectedWithTask, stopping at the first match.
 * IsECUSubPDUConfigured runs that test for every signal instance of a sub-frame. All lookups go
 * through the BDASAccessors passed in, and the class keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorneTec.Hbc.Data;
using torneTec.Bus.Common.BusDataAccessSupporter.Interfaces.FlexRayDataModel;
using torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Exceptions;
using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

namespace torneTec.FlexRayMM.ExpSwCfgFileGenerator.Internal.DataAcquisition.Common
{
    internal static class DataModelHelper
    {        
        /// <summary>
        /// Returns true as soon as one port reached from the element passes
        /// PortIsConfiguredForGeneration and, when checkTaskConnection is set, is connected with a
        /// communication task.
        /// </summary>
        internal static bool IsComElementConfigured(IObjectBase comElement, BDASAccessors bdasAccessors, bool checkTaskConnection, bool checkForTRC, bool checkForSL)
        {            
            IBusCfgData busCfgData = bdasAccessors.BusCfgData;
            // Reads the id used to find the bus-config counterpart of an element the Element
            // entity cannot handle.
            IDataAccessor<String> busCfgIdAccessor = busCfgData.Entities.Element.Data.Id;
            
            bool checkSignalEntries;
            bool checkPDUEntries;            
            // More than one channel top node means two channels, so counterparts are looked up
            // once per channel.
            bool hasTwoChannels = bdasAccessors.BusCfgChannelIfc.TopNodes.Count() > 1;

            // Holds either the element itself or its counterparts; the first entry decides which
            // flag groups are checked below.
            IList<IObjectBase> launchingHilElements = new List<IObjectBase>();
            // An element the bus-config Element entity cannot handle is mapped to its counterparts
            // by id; with two channels each id carries a channel suffix.
            if (!bdasAccessors.BusCfgData.Entities.Element.CanHandleEntity(comElement))
            {
                if (hasTwoChannels)
                {
                    // For id "Sig1" this looks up "Sig1A" and then "Sig1B"; either one may be
                    // missing.
                    string[] channels = { "A", "B" };
                    foreach (string channel in channels)
                    {
                        CommonHelper.InsertIfNotNull(launchingHilElements,
                            GetElementById(busCfgData, busCfgIdAccessor.GetValue(comElement) + channel));
                    }
                }
                else
                {                    
                    CommonHelper.InsertIfNotNull(launchingHilElements,
                        GetElementById(busCfgData, busCfgIdAccessor.GetValue(comElement)));
                }
                // With no counterpart on any channel nothing can be configured, so the result is
                // false without walking any ports.
                if (launchingHilElements.Count == 0)
                {
                    return false;
                }
            }
            else
            {
                // An element the Element entity handles is used as it is.
                launchingHilElements.Add(comElement);
            }
            
            //Find out signal entries should be checked
            if (bdasAccessors.BusCfgSignalInstanceIfc.CanHandleEntity(launchingHilElements.First())
                || bdasAccessors.BusCfgSignalIfc.CanHandleEntity(launchingHilElements.First()))
            {
                // Only the first element decides here: a signal or signal instance checks signal
                // flags alone, while any other element, such as a frame, checks PDU flags as well.
                // Signal flags are checked in both branches.
                checkSignalEntries = true;
                checkPDUEntries = false;
            }
            else
            {
                checkSignalEntries = true;
                checkPDUEntries = true;
            }

            // Any exception while walking ports, including IncorrectEntityTypeException for
            // unsupported element types, is rethrown as ArgumentException with the original
            // exception as its inner exception.
            try
            {
                // The first port that passes returns true, so ports of the second channel
                // counterpart are reached only if every port of the first one fails.
                foreach (IObjectBase element in launchingHilElements)
                {
                    foreach (IObjectBase comPort in GetHilPortsOfHilElement(element, bdasAccessors))
                    {
                        // The COM-layer setting is read again for each port; if it cannot be read,
                        // that exception is wrapped like the others.
                        if (PortIsConfiguredForGeneration(comPort, checkSignalEntries, 
                            checkPDUEntries, checkForTRC, checkForSL,
                            IsDataTypeConversionInComLayer(busCfgData), bdasAccessors))
                        {
                            // With checkTaskConnection false a configured port is enough;
                            // otherwise the port must also have a communication task.
                            if (!checkTaskConnection || IsConnectedWithTask(comPort, bdasAccessors))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch(Exception exception)
            {
                throw new ArgumentException("Wrong element type. No connected hilPort available.", exception);
            }
            // Reached when no port passes, including when the elements have no ports at all.
            return false;            
        }

        /// <summary>
        /// Collects the distinct ports of a signal, signal instance or frame. A signal reaches its
        /// ports through its signal instances, while a frame or signal instance is a direct child
        /// of its ports. Any other element type throws IncorrectEntityTypeException, which
        /// IsComElementConfigured wraps.
        /// </summary>
        private static IEnumerable<IObjectBase> GetHilPortsOfHilElement(IObjectBase hilComElement,
            BDASAccessors bdasAccessors)
        {
            IList<IObjectBase> hilPorts = new List<IObjectBase>();
            
            IBusCfgSignalInstance busCfgSignalInstanceIfc = bdasAccessors.BusCfgSignalInstanceIfc;
            IBusCfgSignal busCfgSignalIfc = bdasAccessors.BusCfgSignalIfc;
            IBusCfgFrame busCfgFrameIfc = bdasAccessors.BusCfgFrameIfc;

            if (busCfgSignalInstanceIfc.CanHandleEntity(hilComElement)
                || busCfgSignalIfc.CanHandleEntity(hilComElement)
                || busCfgFrameIfc.CanHandleEntity(hilComElement))
            {
                if (busCfgSignalIfc.CanHandleEntity(hilComElement))
                {
                    foreach (IObjectBase signalInstance in busCfgSignalIfc.Relations.IsParentOfBusCfgSignalInstance.Children(hilComElement))
                    {
                        foreach (IObjectBase hilPort in busCfgSignalInstanceIfc.Relations.IsChildOfBusCfgAbstractPort.Children(signalInstance))
                        {
                            // A port shared by several signal instances of the same signal is
                            // listed once.
                            if (!hilPorts.Contains(hilPort))
                            {
                                hilPorts.Add(hilPort);
                            }
                        }
                    }
                }
                else
                {
                    // Frames and signal instances each use their own port relation; both end in
                    // the same de-duplicated list.
                    IRelationAccessor relationAccessor = busCfgFrameIfc.CanHandleEntity(hilComElement) 
                        ? busCfgFrameIfc.Relations.IsChildOfBusCfgAbstractPort 
                        : busCfgSignalInstanceIfc.Relations.IsChildOfBusCfgAbstractPort;
                    
                    foreach (IObjectBase hilPort in relationAccessor.Children(hilComElement))
                    {
                        if (!hilPorts.Contains(hilPort))
                        {
                            hilPorts.Add(hilPort);
                        }
                    }
                }
            }
            else 
            {
                throw new IncorrectEntityTypeException(busCfgFrameIfc.Data.Id.GetValue(hilComElement), busCfgFrameIfc.Data.EntityTypeName.GetValue(hilComElement));
            }
            return hilPorts;
        }

        /// <summary>
        /// True when the project settings node selects the COM layer for physical data type
        /// conversion. First throws if there is no project settings node, and Value throws if the
        /// layer is unset.
        /// </summary>
        private static bool IsDataTypeConversionInComLayer(IBusCfgData torneTecNodeData)
        {
            IBusCfgProjectSettings busCfgProjectSettings = torneTecNodeData.Entities.ProjectSettings;
            IObjectBase projectSettingsObjectBase = busCfgProjectSettings.TopNodes.First();

            EPhysicalDataTypeConversionLayer layer = busCfgProjectSettings.Data.PhysicalDataTypeConversionLayer.GetValue(projectSettingsObjectBase).Value;
            return layer.Equals(
                EPhysicalDataTypeConversionLayer
                    .COM);
        }

        /// <summary>
        /// Returns null instead of throwing when no Element has the id, so callers can test for
        /// absence.
        /// </summary>
        private static IObjectBase GetElementById(IBusCfgData torneTecNodeData, string id)
        {
            IObjectBase launchingHilElement = null;
            if (torneTecNodeData.Entities.Element.ContainsEntity(id))
            {
                launchingHilElement = torneTecNodeData.Entities.Element.GetEntity(id);
            }
            return launchingHilElement;
        }

        /// <summary>
        /// Tests the generation flags of one port. An in-port is read with in-port flags, and any
        /// port the in-port interface cannot handle is read with out-port flags. checkForTRC adds
        /// the TRC flags to the PDU and signal lists, and checkForSL adds the SL block flag to the
        /// signal list. With both false the lists stay empty, and only the COM-layer shortcut below
        /// can return true.
        /// </summary>
        internal static bool PortIsConfiguredForGeneration(IObjectBase hilPort,
            bool checkSignalEntries, bool checkPDUEntries, bool checkForTRC, bool checkForSL, 
            bool dataTypeConversionInCom, BDASAccessors bdasAccessors)
        {
            IBusCfgInPort busCfgInPortIfc = bdasAccessors.BusCfgInPortIfc;
            IBusCfgInPortData busCfgInPortData = busCfgInPortIfc.Data;

            IBusCfgOutPort busCfgOutPortIfc = bdasAccessors.BusCfgOutPortIfc;
            IBusCfgOutPortData busCfgOutPortData = busCfgOutPortIfc.Data;

            IList<IDataAccessor<Boolean?>> dataAccessorListPDU = new List<IDataAccessor<Boolean?>>();
            IList<IDataAccessor<Boolean?>> dataAccessorListSignal = 
                new List<IDataAccessor<Boolean?>>();
            if (busCfgInPortIfc.CanHandleEntity(hilPort))
            {
                if (checkForTRC)
                {
                    dataAccessorListPDU.Add(busCfgInPortData.GenerateTRCPDUCRCVariables);
                    dataAccessorListPDU.Add(busCfgInPortData.GenerateTRCPDURawDataVariables);
                    dataAccessorListPDU.Add(busCfgInPortData.GenerateTRCPDUReceiveStatusVariables);
                    dataAccessorListPDU.Add(busCfgInPortData.GenerateTRCPDUUpdateBitVariables);
                    dataAccessorListSignal.Add(busCfgInPortData.GenerateTRCSignalStatusVariables);
                    dataAccessorListSignal.Add(busCfgInPortData.GenerateTRCSignalValueVariables);
                }
                if (checkForSL)
                {
                    dataAccessorListSignal.Add(busCfgInPortData.SLBlockGeneration);
                }
                
            }
            else
            {
                if (checkForTRC)
                {
                    dataAccessorListPDU.Add(busCfgOutPortData.GenerateTRCPDUCRCVariables);
                    dataAccessorListPDU.Add(busCfgOutPortData.GenerateTRCPDURawDataVariables);
                    dataAccessorListPDU.Add(busCfgOutPortData.GenerateTRCPDUTXControlVariables);
                    dataAccessorListPDU.Add(busCfgOutPortData.GenerateTRCPDUUpdateBitVariables);
                    dataAccessorListSignal.Add(busCfgOutPortData.GenerateTRCSignalAliveCounterVariables);
                    dataAccessorListSignal.Add(busCfgOutPortData.GenerateTRCSignalValidityVariables);
                    dataAccessorListSignal.Add(busCfgOutPortData.GenerateTRCSignalValueVariables);
                }
                if (checkForSL)
                {
                    dataAccessorListSignal.Add(busCfgOutPortData.SLBlockGeneration);
                }
            }
            
            
            //Check PDU entries
            if (checkPDUEntries)
            {
                foreach (IDataAccessor<Boolean?> da in dataAccessorListPDU)
                {
                    // A flag counts only when it is set and true; an unset (null) flag counts as
                    // false.
                    Boolean? val = da.GetValue(hilPort);
                    if (val.HasValue && val.Value)
                    {
                        return true;
                    }
                }
            }

            //Check signal entries
            if (checkSignalEntries)
            {
                // Signal flags matter only when the port carries at least one signal instance;
                // without one the port fails even if its signal flags are set.
                if (HasHilPortSignalInstances(hilPort, bdasAccessors))
                {
                    // With conversion in the COM layer, an out-port that has signal instances
                    // passes whatever its flags say.
                    if (dataTypeConversionInCom && bdasAccessors.BusCfgOutPortIfc.CanHandleEntity(hilPort))
                    {
                        return true;
                    }
                    
                    foreach (IDataAccessor<Boolean?> da in dataAccessorListSignal)
                    {
                        Boolean? val = da.GetValue(hilPort);                        
                        if (val.HasValue && val.Value)
                        {
                            return true;
                        }                                                
                    }
                }                                
            }
            return false;
        }    

        private static Boolean HasHilPortSignalInstances(IObjectBase hilPort, BDASAccessors bdasAccessors)
        {
            // True when the port is parent of at least one signal instance.
            return bdasAccessors.BusCfgAbstractPortIfc.Relations.IsParentOfBusCfgSignalInstance.Children(hilPort).Count() > 0;
        }

        internal static bool IsConnectedWithTask(IObjectBase hilPort, BDASAccessors bdasAccessors)
        {
            // A port counts as connected when it is child of at least one communication task.
            return bdasAccessors.BusCfgAbstractPortIfc
                .Relations.IsChildOfBusCfgCommunicationTask.Children(hilPort).Count() > 0;
        }

        /// <summary>
        /// Lists each channel a signal reaches through its signal instances and their ports, each
        /// channel once and in the order found. Only signals are accepted; any other element throws
        /// IncorrectEntityTypeException.
        /// </summary>
        internal static IList<IObjectBase> GetConnectedChannels(IObjectBase comElement, BDASAccessors bdasAccessors)
        {
            IList<IObjectBase> channels = new List<IObjectBase>();
            IDataAccessor<String> busCfgIdAccessor = bdasAccessors.BusCfgIdAccessor;

            if (bdasAccessors.BusCfgSignalIfc.CanHandleEntity(comElement))
            {
                IBusCfgSignalInstance busCfgSignalInstanceIfc = bdasAccessors.BusCfgSignalInstanceIfc;
                IBusCfgAbstractPort busCfgAbstractPortIfc = bdasAccessors.BusCfgAbstractPortIfc;

                foreach (IObjectBase signalInstance in bdasAccessors.BusCfgSignalIfc.Relations.IsParentOfBusCfgSignalInstance.Children(comElement))
                {
                    foreach (IObjectBase hilPort in busCfgSignalInstanceIfc.Relations.IsChildOfBusCfgAbstractPort.Children(signalInstance))
                    {
                        // Each port contributes only its first channel; a port with no channel
                        // makes First throw InvalidOperationException.
                        IObjectBase channel = busCfgAbstractPortIfc.Relations.IsChildOfBusCfgChannel.Children(hilPort).First();
                        if (!channels.Contains(channel))
                        {
                            channels.Add(channel);
                        }
                    }
                }
                return channels;
            }            
            throw new IncorrectEntityTypeException(busCfgIdAccessor.GetValue(comElement), bdasAccessors.BusCfgData.Entities.Element.Data.EntityTypeName.GetValue(comElement));            
        }

        /// <summary>
        /// True when any KMatrix signal instance of the sub-frame passes IsComElementConfigured
        /// with the task connection and TRC checks on and SL off. A sub-frame without signal
        /// instances yields false, and a non-sub-frame throws IncorrectEntityTypeException.
        /// </summary>
        internal static Boolean IsECUSubPDUConfigured(IObjectBase ecuSubFrame, BDASAccessors bdasAccessors)
        {
            IKMatrixSubFrame kMatrixSubFrameIfc = bdasAccessors.KMatrixSubFrameIfc;
          
            if (!kMatrixSubFrameIfc.CanHandleEntity(ecuSubFrame))
            {
                throw new IncorrectEntityTypeException(kMatrixSubFrameIfc.Data.Id.GetValue(ecuSubFrame),
                    kMatrixSubFrameIfc.Data.EntityTypeName.GetValue(ecuSubFrame));
            }

            foreach (IObjectBase signalInstance in kMatrixSubFrameIfc.Relations.IsParentOfKMatrixSignalInstance.Children(ecuSubFrame))
            {
                if (IsComElementConfigured(signalInstance, bdasAccessors, true, true, false))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
