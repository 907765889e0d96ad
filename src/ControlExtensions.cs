using System.Windows.Forms;

namespace FP23_Tools_v3
{
    /// <summary>
    /// Control Extension для главной формы
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Метод настройки дабл-буфера элемента Control 
        /// </summary>
        /// <param name="control">Элемент типа Control</param>
        /// <param name="enable">Состояние дабл-буфера</param>
        public static void DoubleBuffered(this Control control, bool enable)
        {
            // Получим специальный объект, отвечающий за установку дабл-буфера
            var doubleBufferPropertyInfo = control.GetType().GetProperty(
                              "DoubleBuffered",                
                               System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Установим свойство объекта в true, или false
            doubleBufferPropertyInfo.SetValue(control, enable, null);
        }
    }
}
