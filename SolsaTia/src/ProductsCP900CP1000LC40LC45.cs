/*
 * Concrete Product subclasses, each of which passes its ProductId to the base constructor. Four of
 * them then fill themselves with AddToProduct calls on sets returned by FactoryProducts. CP1000
 * and LC40 make the same calls in the same order, LC45 adds LC45Exclusive after
 * TransducerSleepSample, and CP900 takes a shorter list without NonV3Parameters. The two LED
 * products add nothing in their constructors. The CP1000, LC40, LC45 and CP900 ids are among those
 * GaugeLayoutEngineTemplateVerify accepts, so their gauge layouts are checked there, while both
 * LED products return false at that check.
 */
namespace SolsaTia
{
    /// <summary>
    /// Built from its product id alone, with no parameter or event sets added in its constructor;
    /// whatever it holds is set up by the base Product constructor from that id.
    /// </summary>
    public class ProductLEDDisplay : Product
    {
        public ProductLEDDisplay() : base (ProductId.LED_DISPLAY)
        {
        }
    }
    
    /// <summary>
    /// Like ProductLEDDisplay, it passes only its id to the base and adds no sets, so the gauge
    /// layout check returns false for it as well.
    /// </summary>
    public class ProductLED_ROTARY_BOARD : Product
        {
        public ProductLED_ROTARY_BOARD() : base(ProductId.LED_ROTARY_BOARD)
            {
            }
        }
        
    /// <summary>
    /// Fifty-four AddToProduct calls in total: three base sets followed by fifty-one event sets,
    /// all with the CP1000 id set by the base call.
    /// </summary>
    public class ProductCP1000 : Product
    {
        public ProductCP1000() : base(ProductId.CP1000)
        {
            // The three base sets come before every event set. LC40 and LC45 open with the same
            // three in the same order, while CP900 drops NonV3Parameters and keeps the other two.
            AddToProduct(FactoryProducts.DefaultParameterMap());
            AddToProduct(FactoryProducts.NonV3Parameters());
            AddToProduct(FactoryProducts.TransducerSleepSample());

            // The event sets run from EventLowOil to EventDualTransLeakDetection and include
            // transducers 1 to 6, both pulse events, BBA outputs 1 to 6, low-side outputs 1 to 4
            // and six numbered aux inputs besides the coolant, oil and fuel ones.
            AddToProduct(FactoryProducts.EventLowOil());
            AddToProduct(FactoryProducts.EventLowTemp());
            AddToProduct(FactoryProducts.EventHighTemp());
            AddToProduct(FactoryProducts.EventLowFuel());
            AddToProduct(FactoryProducts.EventBattery());
            AddToProduct(FactoryProducts.EventOverspeed());
            AddToProduct(FactoryProducts.EventTransducer1());
            AddToProduct(FactoryProducts.EventTransducer2());
            AddToProduct(FactoryProducts.EventTransducer3());
            AddToProduct(FactoryProducts.EventTransducer4());
            AddToProduct(FactoryProducts.EventTransducer5());
            AddToProduct(FactoryProducts.EventTransducer6());
            AddToProduct(FactoryProducts.EventAutostartAlarm());
            AddToProduct(FactoryProducts.EventAlarmAlarm());
            AddToProduct(FactoryProducts.EventWarningAlarm());
            AddToProduct(FactoryProducts.EventPulse1());
            AddToProduct(FactoryProducts.EventPulse2());
            AddToProduct(FactoryProducts.EventAlarmOutput0());
            // BBA outputs 5 and 6 come here, ahead of the low DEF event; outputs 1 to 4 follow
            // further down, after low-side output 4.
            AddToProduct(FactoryProducts.EventBbaOutput5());
            AddToProduct(FactoryProducts.EventBbaOutput6());
            AddToProduct(FactoryProducts.EventLowDEF());
            AddToProduct(FactoryProducts.EventLowSideOut1());
            AddToProduct(FactoryProducts.EventLowSideOut2());
            // Seven NoLongerUsedEvent sets are still added, interleaved between active events.
            // They sit in the same positions on CP1000, LC40 and LC45, and CP900 adds none of
            // them.
            AddToProduct(FactoryProducts.NoLongerUsedEvent53());
            AddToProduct(FactoryProducts.NoLongerUsedEvent54());
            AddToProduct(FactoryProducts.EventLowSideOut3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent56());
            AddToProduct(FactoryProducts.EventLowSideOut4());
            AddToProduct(FactoryProducts.EventBbaOutput1());
            AddToProduct(FactoryProducts.EventBbaOutput2());
            AddToProduct(FactoryProducts.EventBbaOutput3());
            AddToProduct(FactoryProducts.EventBbaOutput4());
            AddToProduct(FactoryProducts.NoLongerUsedEvent62());
            AddToProduct(FactoryProducts.NoLongerUsedEvent63());
            AddToProduct(FactoryProducts.EventAuxInCoolant());
            AddToProduct(FactoryProducts.EventAuxInOil());
            AddToProduct(FactoryProducts.EventAuxInFuel());
            // Aux inputs 4 and 5 come before 6 and 3, not in numeric order; LC40 and LC45 repeat
            // this exact order.
            AddToProduct(FactoryProducts.EventAuxIn1());
            AddToProduct(FactoryProducts.EventAuxIn2());
            AddToProduct(FactoryProducts.EventAuxIn4());
            AddToProduct(FactoryProducts.EventAuxIn5());
            AddToProduct(FactoryProducts.NoLongerUsedEvent71());
            AddToProduct(FactoryProducts.EventAuxIn6());
            AddToProduct(FactoryProducts.EventAuxIn3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent74());
            // The emergency stop, the three visual alarm events, the faulty transducer switch and
            // dual transducer leak detection close the list. All four filled products end with
            // this same tail.
            AddToProduct(FactoryProducts.EventEStop());
            AddToProduct(FactoryProducts.EventVisualAutostartAlarm());
            AddToProduct(FactoryProducts.EventVisualAlarmAlarm());
            AddToProduct(FactoryProducts.EventVisualWarningAlarm());
            AddToProduct(FactoryProducts.EventXducerSwFaulty());
            AddToProduct(FactoryProducts.EventDualTransLeakDetection());
        }
    }
    
    /// <summary>
    /// Same sets in the same order as ProductCP1000, and only the id given to the base differs. A
    /// set added to one of these constructors is not picked up by the other, so each list must be
    /// edited on its own.
    /// </summary>
    public class ProductLC40 : Product
    {
        public ProductLC40() : base(ProductId.LC40)
        {
            // Same three base sets, in the same order, as ProductCP1000 and ProductLC45.
            AddToProduct(FactoryProducts.DefaultParameterMap());
            AddToProduct(FactoryProducts.NonV3Parameters());
            AddToProduct(FactoryProducts.TransducerSleepSample());

            // Identical run of fifty-one event sets, NoLongerUsedEvent entries included, in the
            // CP1000 order.
            AddToProduct(FactoryProducts.EventLowOil());
            AddToProduct(FactoryProducts.EventLowTemp());
            AddToProduct(FactoryProducts.EventHighTemp());
            AddToProduct(FactoryProducts.EventLowFuel());
            AddToProduct(FactoryProducts.EventBattery());
            AddToProduct(FactoryProducts.EventOverspeed());
            AddToProduct(FactoryProducts.EventTransducer1());
            AddToProduct(FactoryProducts.EventTransducer2());
            AddToProduct(FactoryProducts.EventTransducer3());
            AddToProduct(FactoryProducts.EventTransducer4());
            AddToProduct(FactoryProducts.EventTransducer5());
            AddToProduct(FactoryProducts.EventTransducer6());
            AddToProduct(FactoryProducts.EventAutostartAlarm());
            AddToProduct(FactoryProducts.EventAlarmAlarm());
            AddToProduct(FactoryProducts.EventWarningAlarm());
            AddToProduct(FactoryProducts.EventPulse1());
            AddToProduct(FactoryProducts.EventPulse2());
            AddToProduct(FactoryProducts.EventAlarmOutput0());
            AddToProduct(FactoryProducts.EventBbaOutput5());
            AddToProduct(FactoryProducts.EventBbaOutput6());
            AddToProduct(FactoryProducts.EventLowDEF());
            AddToProduct(FactoryProducts.EventLowSideOut1());
            AddToProduct(FactoryProducts.EventLowSideOut2());
            AddToProduct(FactoryProducts.NoLongerUsedEvent53());
            AddToProduct(FactoryProducts.NoLongerUsedEvent54());
            AddToProduct(FactoryProducts.EventLowSideOut3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent56());
            AddToProduct(FactoryProducts.EventLowSideOut4());
            AddToProduct(FactoryProducts.EventBbaOutput1());
            AddToProduct(FactoryProducts.EventBbaOutput2());
            AddToProduct(FactoryProducts.EventBbaOutput3());
            AddToProduct(FactoryProducts.EventBbaOutput4());
            AddToProduct(FactoryProducts.NoLongerUsedEvent62());
            AddToProduct(FactoryProducts.NoLongerUsedEvent63());
            AddToProduct(FactoryProducts.EventAuxInCoolant());
            AddToProduct(FactoryProducts.EventAuxInOil());
            AddToProduct(FactoryProducts.EventAuxInFuel());
            AddToProduct(FactoryProducts.EventAuxIn1());
            AddToProduct(FactoryProducts.EventAuxIn2());
            AddToProduct(FactoryProducts.EventAuxIn4());
            AddToProduct(FactoryProducts.EventAuxIn5());
            AddToProduct(FactoryProducts.NoLongerUsedEvent71());
            AddToProduct(FactoryProducts.EventAuxIn6());
            AddToProduct(FactoryProducts.EventAuxIn3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent74());
            AddToProduct(FactoryProducts.EventEStop());
            AddToProduct(FactoryProducts.EventVisualAutostartAlarm());
            AddToProduct(FactoryProducts.EventVisualAlarmAlarm());
            AddToProduct(FactoryProducts.EventVisualWarningAlarm());
            AddToProduct(FactoryProducts.EventXducerSwFaulty());
            AddToProduct(FactoryProducts.EventDualTransLeakDetection());
        }
    }

    /// <summary>
    /// Differs from ProductCP1000 and ProductLC40 only by its id and by one extra set, which brings
    /// it to fifty-five calls.
    /// </summary>
    public class ProductLC45 : Product
    {
        public ProductLC45() : base(ProductId.LC45)
        {
            AddToProduct(FactoryProducts.DefaultParameterMap());
            AddToProduct(FactoryProducts.NonV3Parameters());
            AddToProduct(FactoryProducts.TransducerSleepSample());
            // LC45Exclusive is added right after the three base sets and before any event; no
            // other product here receives it.
            AddToProduct(FactoryProducts.LC45Exclusive());

            // The event list after it matches ProductCP1000 and ProductLC40 call for call.
            AddToProduct(FactoryProducts.EventLowOil());
            AddToProduct(FactoryProducts.EventLowTemp());
            AddToProduct(FactoryProducts.EventHighTemp());
            AddToProduct(FactoryProducts.EventLowFuel());
            AddToProduct(FactoryProducts.EventBattery());
            AddToProduct(FactoryProducts.EventOverspeed());
            AddToProduct(FactoryProducts.EventTransducer1());
            AddToProduct(FactoryProducts.EventTransducer2());
            AddToProduct(FactoryProducts.EventTransducer3());
            AddToProduct(FactoryProducts.EventTransducer4());
            AddToProduct(FactoryProducts.EventTransducer5());
            AddToProduct(FactoryProducts.EventTransducer6());
            AddToProduct(FactoryProducts.EventAutostartAlarm());
            AddToProduct(FactoryProducts.EventAlarmAlarm());
            AddToProduct(FactoryProducts.EventWarningAlarm());
            AddToProduct(FactoryProducts.EventPulse1());
            AddToProduct(FactoryProducts.EventPulse2());
            AddToProduct(FactoryProducts.EventAlarmOutput0());
            AddToProduct(FactoryProducts.EventBbaOutput5());
            AddToProduct(FactoryProducts.EventBbaOutput6());
            AddToProduct(FactoryProducts.EventLowDEF());
            AddToProduct(FactoryProducts.EventLowSideOut1());
            AddToProduct(FactoryProducts.EventLowSideOut2());
            AddToProduct(FactoryProducts.NoLongerUsedEvent53());
            AddToProduct(FactoryProducts.NoLongerUsedEvent54());
            AddToProduct(FactoryProducts.EventLowSideOut3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent56());
            AddToProduct(FactoryProducts.EventLowSideOut4());
            AddToProduct(FactoryProducts.EventBbaOutput1());
            AddToProduct(FactoryProducts.EventBbaOutput2());
            AddToProduct(FactoryProducts.EventBbaOutput3());
            AddToProduct(FactoryProducts.EventBbaOutput4());
            AddToProduct(FactoryProducts.NoLongerUsedEvent62());
            AddToProduct(FactoryProducts.NoLongerUsedEvent63());
            AddToProduct(FactoryProducts.EventAuxInCoolant());
            AddToProduct(FactoryProducts.EventAuxInOil());
            AddToProduct(FactoryProducts.EventAuxInFuel());
            AddToProduct(FactoryProducts.EventAuxIn1());
            AddToProduct(FactoryProducts.EventAuxIn2());
            AddToProduct(FactoryProducts.EventAuxIn4());
            AddToProduct(FactoryProducts.EventAuxIn5());
            AddToProduct(FactoryProducts.NoLongerUsedEvent71());
            AddToProduct(FactoryProducts.EventAuxIn6());
            AddToProduct(FactoryProducts.EventAuxIn3());
            AddToProduct(FactoryProducts.NoLongerUsedEvent74());
            AddToProduct(FactoryProducts.EventEStop());
            AddToProduct(FactoryProducts.EventVisualAutostartAlarm());
            AddToProduct(FactoryProducts.EventVisualAlarmAlarm());
            AddToProduct(FactoryProducts.EventVisualWarningAlarm());
            AddToProduct(FactoryProducts.EventXducerSwFaulty());
            AddToProduct(FactoryProducts.EventDualTransLeakDetection());
        }
    }

    /// <summary>
    /// A reduced product of twenty-eight calls: two base sets and then twenty-six event sets, all
    /// drawn from the same FactoryProducts methods the larger products use.
    /// </summary>
    public class ProductCP900 : Product
    {
        public ProductCP900() : base(ProductId.CP900)
        {
            // There is no NonV3Parameters call here, unlike the other three filled products; the
            // default map and transducer sleep sample keep their usual order.
            AddToProduct(FactoryProducts.DefaultParameterMap());
            AddToProduct(FactoryProducts.TransducerSleepSample());

            AddToProduct(FactoryProducts.EventLowOil());
            AddToProduct(FactoryProducts.EventLowTemp());
            AddToProduct(FactoryProducts.EventHighTemp());
            AddToProduct(FactoryProducts.EventLowFuel());
            AddToProduct(FactoryProducts.EventBattery());
            AddToProduct(FactoryProducts.EventOverspeed());
            // Only transducer events 1 and 2 are added; 3 to 6 are left out.
            AddToProduct(FactoryProducts.EventTransducer1());
            AddToProduct(FactoryProducts.EventTransducer2());
            AddToProduct(FactoryProducts.EventAutostartAlarm());
            AddToProduct(FactoryProducts.EventAlarmAlarm());
            AddToProduct(FactoryProducts.EventWarningAlarm());
            // Pulse events, every BBA output and low-side outputs 3 and 4 are absent, so the alarm
            // output, low DEF and low-side outputs 1 and 2 follow one another directly.
            AddToProduct(FactoryProducts.EventAlarmOutput0());
            AddToProduct(FactoryProducts.EventLowDEF());
            AddToProduct(FactoryProducts.EventLowSideOut1());
            AddToProduct(FactoryProducts.EventLowSideOut2());
            // Aux inputs stop at coolant, oil, fuel and numbered inputs 1 and 2, and no
            // NoLongerUsedEvent set appears anywhere in this list.
            AddToProduct(FactoryProducts.EventAuxInCoolant());
            AddToProduct(FactoryProducts.EventAuxInOil());
            AddToProduct(FactoryProducts.EventAuxInFuel());
            AddToProduct(FactoryProducts.EventAuxIn1());
            AddToProduct(FactoryProducts.EventAuxIn2());
            // The tail from EventEStop to EventDualTransLeakDetection matches the other three
            // filled products exactly.
            AddToProduct(FactoryProducts.EventEStop());
            AddToProduct(FactoryProducts.EventVisualAutostartAlarm());
            AddToProduct(FactoryProducts.EventVisualAlarmAlarm());
            AddToProduct(FactoryProducts.EventVisualWarningAlarm());
            AddToProduct(FactoryProducts.EventXducerSwFaulty());
            AddToProduct(FactoryProducts.EventDualTransLeakDetection());
        }
    }
}
