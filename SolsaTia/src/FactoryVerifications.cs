/*
 * Rule classes implementing IVerification, each of which checks or adjusts one configuration
 * parameter of a product through VerifyParameter<T> and returns a bool to the caller. Most of them
 * look up a related parameter of the same product with FactoryProducts.GetParameterById, or a
 * matching view with FactoryViews.GetViewsByProductGroup. They then either edit the parameter in
 * place or pass the work to Verification, a view or a gauge layout. None of the classes has
 * fields, so every input is read from the product, the parameter and those factories at call time.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolsaTia
{
    public class PreheatWhileStartingVerify : IVerification
    {
        /// <summary>
        /// Keeps the raw preheat value at 0 or 1 and turns Enabled on only when the product's
        /// engine template byte is 30. Returns true when the value or the flag changed. Example:
        /// raw 5, template 30, disabled gives raw 1, Enabled true, result true; raw 0, template 12,
        /// already disabled changes nothing and returns false.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            bool valueChanged = false;

            byte preheatRaw;

            parameter.GetRawValueAs(out preheatRaw);

            // Any raw byte above 1 is clamped to 1; 0 and 1 pass through untouched.
            if (preheatRaw > 1)
            {
                preheatRaw = 1;

                valueChanged = true;
            }

            Parameter templateParam = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);

            byte engineTemplate;

            templateParam.GetRawValueAs(out engineTemplate);

            // Each branch flips Enabled only when it disagrees with the template, so a parameter
            // that is already consistent does not count as changed.
            if (engineTemplate == 30 && !parameter.Enabled)
            {
                parameter.Enabled = true;

                valueChanged = true;
            }
            else if (engineTemplate != 30 && parameter.Enabled)
            {
                parameter.Enabled = false;

                valueChanged = true;
            }

            // The write runs whenever anything changed, so a change of Enabled alone also rewrites
            // the raw value, which is already 0 or 1 here.
            if (valueChanged)
            {
                parameter.SetRawValueFrom(preheatRaw);
            }

            return valueChanged;
        }
    }

    public class EngineTemplateVersionVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Comparing GetType() exactly leaves out subclasses of
            // ViewDropDownCPIOEngineTemplates; OfType then only casts.
            IEnumerable<ViewDropDownCPIOEngineTemplates> views = FactoryViews.GetViewsByProductGroup(product.Id,
                ParameterGroupId.GroupSystem).Where(x => x.GetType() == typeof(ViewDropDownCPIOEngineTemplates)).OfType
                <ViewDropDownCPIOEngineTemplates>();

            // Materialises the query once, so Any and First below do not each run the view lookup
            // again.
            ViewDropDownCPIOEngineTemplates[] engineTemplatesList = views as ViewDropDownCPIOEngineTemplates[] ?? views.ToArray();

            // With no engine template view in the system group there is nothing to ask, so the
            // method returns false.
            if (!engineTemplatesList.Any())
                return false;

            ViewDropDownCPIOEngineTemplates engineTemplates = engineTemplatesList.First();

            byte rawTemplate;

            parameter.GetRawValueAs(out rawTemplate);

            // Only the first matching view is asked, and its answer for the raw template byte is
            // returned as-is.
            return engineTemplates.RequestVersionOfTemplate(rawTemplate);
        }
    }

    public class GaugeLayoutEngineTemplateVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Only these five product ids are checked; every other product returns false at once.
            if (product.Id != ProductId.LC40 && product.Id != ProductId.LC45 && product.Id != ProductId.CP900 && product.Id != ProductId.CP800C && product.Id != ProductId.CP1000)
                return false;

            IEnumerable<GaugeLayout> views = FactoryViews.GetViewsByProductGroup(product.Id, ParameterGroupId.GroupDisplay).Where(x => x.GetType() == typeof(GaugeLayout)).OfType<GaugeLayout>();

            GaugeLayout[] gaugeLayouts = views as GaugeLayout[] ?? views.ToArray();

            if (!gaugeLayouts.Any())
                return false;

            // First with a predicate throws InvalidOperationException when no gauge layout is
            // bound to this parameter's id, so each parameter routed here needs a matching
            // GaugeLayout in the display group.
            GaugeLayout gauge = gaugeLayouts.First(x => x._parameter.ParameterId == parameter.ParameterId);

            Parameter templateParam = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);

            byte engineTemplate;

            templateParam.GetRawValueAs(out engineTemplate);

            // A mechanical product whose engine template equals its MechanicalTemplate gets
            // ChangeListRange(1000, 1006, true). Every other case, including any non-mechanical
            // product, gets 1227 to 1265 with false. The result of ChangeListRange is returned.
            if (product.IsMechanical && engineTemplate == product.MechanicalTemplate)
            {
                return gauge.ChangeListRange(1000, 1006, true);
            }
            else
            {
                return gauge.ChangeListRange(1227, 1265, false);
            }
        }
    }

    public class ThrottleSpeedVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Both bounds stay null for an id that none of the cases below handles; MIN and MAX
            // each get only one of them.
            Parameter minParameter = null;
            Parameter maxParameter = null;

            // Each throttle speed is bounded by its neighbours in the order MIN, IDLE,
            // INTERMEDIATE, RUN, MAX, and the 640 variants form a parallel chain that shares MIN
            // and MAX. Example: THROTTLE_640_REQUEST_INTERMEDIATE_SPEED gets the 640 idle speed as
            // its minimum and the 640 run speed as its maximum.
            switch (parameter.ParameterId)
            {
                // MIN has no lower bound, and its upper bound is the 640 idle speed, not the plain
                // idle speed.
                case ParameterId.THROTTLE_REQUEST_MIN_SPEED:
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_IDLE_SPEED);
                    break;

                case ParameterId.THROTTLE_REQUEST_IDLE_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_MIN_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED);
                    break;

                case ParameterId.THROTTLE_640_REQUEST_IDLE_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_MIN_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_INTERMEDIATE_SPEED);
                    break;

                case ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_IDLE_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_RUN_SPEED);
                    break;

                case ParameterId.THROTTLE_640_REQUEST_INTERMEDIATE_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_IDLE_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_RUN_SPEED);
                    break;

                case ParameterId.THROTTLE_REQUEST_RUN_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_MAX_SPEED);
                    break;

                case ParameterId.THROTTLE_640_REQUEST_RUN_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_INTERMEDIATE_SPEED);
                    maxParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_REQUEST_MAX_SPEED);
                    break;

                // MAX has no upper bound, and its lower bound is the 640 run speed.
                case ParameterId.THROTTLE_REQUEST_MAX_SPEED:
                    minParameter = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_640_REQUEST_RUN_SPEED);
                    break;
            }

            // The product id goes to the shared throttle check along with the two bounds, either
            // of which may be null.
            return Verification.VerifyThrottleSpeedSetting(parameter, minParameter, maxParameter, product.Id);
        }
    }

    public class AutostartMaxCyclesSchedulerVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Delegates to the shared short check and passes the scheduler mode parameter id and
            // the constant 2 unchanged.
            return Verification.VerifyShort(parameter, ParameterId.NV_RTC_SCHEDULER_MODE, product.Id, 2);
        }
    }
}
